/*
 * Holds a list of result items and an optional structured error, with a REST wrapper that forwards
 * its two members to the wrapped data object. The result list and the error object are each
 * created on first read by their getters, which mark them dirty, so reading either property makes
 * it appear in later ToJSON output. Whether the object counts as worth serializing depends on
 * content: it needs at least one result item or an error that itself reports as serializable.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	/// <summary>
	/// DataContract view of SdtRecognizeLandmarks; it stores nothing itself and reads and writes
	/// both members through sdt.
	/// </summary>
	[DataContractAttribute(Name="RecognizeLandmarks", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtRecognizeLandmarks_RESTInterface : GxGenericCollectionItem<SdtRecognizeLandmarks>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognizeLandmarks_RESTInterface( ) : base()
		{	
		}

		public SdtRecognizeLandmarks_RESTInterface( SdtRecognizeLandmarks psdt ) : base(psdt)
		{	
		}

		/// <summary>
		/// Checked before reading sdt.gxTpr_Result, so the lazy getter does not create a list just
		/// for serialization; a null or empty list gives null, and EmitDefaultValue=false omits
		/// "result".
		/// </summary>
		[DataMemberAttribute(Name="result", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtRecognizeLandmarks_resultItem_RESTInterface> gxTpr_Result
		{
			get {
				if (sdt.ShouldSerializegxTpr_Result_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtRecognizeLandmarks_resultItem_RESTInterface>(sdt.gxTpr_Result) ;
				else
					return null ;
			}

			// The getter creates the target list if it is missing, so LoadCollection always gets a
			// collection; value must be non-null.
			set {
				value.LoadCollection(sdt.gxTpr_Result);
			}
		}

		/// <summary>
		/// Checks ShouldSerializegxTpr_Error_Json before reading sdt.gxTpr_Error, because that
		/// getter would otherwise create an error object.
		/// </summary>
		[DataMemberAttribute(Name="error", Order=1, EmitDefaultValue=false)]
		public  SdtRecognizeLandmarks_error_RESTInterface gxTpr_Error
		{
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtRecognizeLandmarks_error_RESTInterface(sdt.gxTpr_Error) ;
				else
					return null;
			}

			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}

		#pragma warning disable 109
		public SdtRecognizeLandmarks sdt
		{ 
			get { 
				return (SdtRecognizeLandmarks)Sdt;
			} 
			set { 
				Sdt = value;
			}
		}
		#pragma warning restore 109
		/// <summary>
		/// Supplies an empty SdtRecognizeLandmarks before DataContract deserialization sets
		/// members, since that serializer does not run constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognizeLandmarks();
			}
		}

	}
	[XmlRoot(ElementName="RecognizeLandmarks")]
	[XmlType(TypeName="RecognizeLandmarks", Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRecognizeLandmarks : GxUserType
	{
		/// <summary>
		/// Leaves both fields null and both null flags false; only the context constructor runs
		/// initialize, which sets the flags.
		/// </summary>
		public SdtRecognizeLandmarks( )
		{
			/* Constructor for serialization */
		}

		public SdtRecognizeLandmarks(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Each part is written only if its object exists; unlike the REST path, a result list that
		/// exists but is empty is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ((gxTv_SdtRecognizeLandmarks_Result != null))
			{
				AddObjectProperty("result", gxTv_SdtRecognizeLandmarks_Result, false);
			}
			if ((gxTv_SdtRecognizeLandmarks_Error != null))
			{
				AddObjectProperty("error", gxTv_SdtRecognizeLandmarks_Error, false);
			}
			return;
		}
		#endregion

		[SoapElement(ElementName="result")]
		[XmlArray(ElementName="result")]
		[XmlArrayItemAttribute(ElementName="resultItem", IsNullable=false)]
		public GXBaseCollection<SdtRecognizeLandmarks_resultItem> gxTpr_Result
		{
			// Creates the list on first read with the item type name RecognizeLandmarks.resultItem
			// and marks Result dirty, but leaves the _N flag unchanged; only the setter clears it.
			get {
				if ( gxTv_SdtRecognizeLandmarks_Result == null )
				{
					gxTv_SdtRecognizeLandmarks_Result = new GXBaseCollection<SdtRecognizeLandmarks_resultItem>(context, "RecognizeLandmarks.resultItem", "");
				}
				SetDirty("Result");
				return gxTv_SdtRecognizeLandmarks_Result; 
			}
			set {
				gxTv_SdtRecognizeLandmarks_Result_N = false;
				gxTv_SdtRecognizeLandmarks_Result = value;
				SetDirty("Result");
			}
		}

		public void gxTv_SdtRecognizeLandmarks_Result_SetNull()
		{
			gxTv_SdtRecognizeLandmarks_Result_N = true;
			gxTv_SdtRecognizeLandmarks_Result = null;
		}

		public bool gxTv_SdtRecognizeLandmarks_Result_IsNull()
		{
			return (gxTv_SdtRecognizeLandmarks_Result == null) ;
		}
		public bool ShouldSerializegxTpr_Result_GxSimpleCollection_Json()
		{
			return (gxTv_SdtRecognizeLandmarks_Result != null) && (gxTv_SdtRecognizeLandmarks_Result.Count > 0);
		}
		[XmlElement(ElementName="error")]
		[SoapElement(ElementName="error")]
		public SdtRecognizeLandmarks_error gxTpr_Error
		{
			get { 
				if ( gxTv_SdtRecognizeLandmarks_Error == null )
				{
					gxTv_SdtRecognizeLandmarks_Error = new SdtRecognizeLandmarks_error(context);
				}
				gxTv_SdtRecognizeLandmarks_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtRecognizeLandmarks_Error; 
			}
			set {
				gxTv_SdtRecognizeLandmarks_Error_N = false;
				gxTv_SdtRecognizeLandmarks_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtRecognizeLandmarks_Error_SetNull()
		{
			gxTv_SdtRecognizeLandmarks_Error_N = true;
			gxTv_SdtRecognizeLandmarks_Error = null;
		}

		public bool gxTv_SdtRecognizeLandmarks_Error_IsNull()
		{
			return (gxTv_SdtRecognizeLandmarks_Error == null) ;
		}
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return (gxTv_SdtRecognizeLandmarks_Error != null) && (gxTv_SdtRecognizeLandmarks_Error.ShouldSerializeSdtJson());
		}
		/// <summary>
		/// Example: a result list with 0 items and no error gives false; one result item, or an
		/// error object whose own ShouldSerializeSdtJson is true, gives true.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return  ShouldSerializegxTpr_Result_GxSimpleCollection_Json() || ShouldSerializegxTpr_Error_Json() ;
		}


		#region Declaration
		[XmlIgnore, SoapIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		/// <summary>
		/// Sets both null flags without clearing objects that already exist, so a list or error
		/// created earlier is still serialized.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRecognizeLandmarks_Result_N = true;
			gxTv_SdtRecognizeLandmarks_Error_N = true;
			return  ;
		}

		protected bool gxTv_SdtRecognizeLandmarks_Result_N;
		protected bool gxTv_SdtRecognizeLandmarks_Error_N;
		protected GXBaseCollection<SdtRecognizeLandmarks_resultItem> gxTv_SdtRecognizeLandmarks_Result = null;
		protected SdtRecognizeLandmarks_error gxTv_SdtRecognizeLandmarks_Error = null;
		#endregion
	}
}
