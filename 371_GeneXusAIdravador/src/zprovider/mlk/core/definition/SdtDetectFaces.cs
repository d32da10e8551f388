/*
 * Holds a face detection response made of a list of result items and an error object, named
 * DetectFaces in XML and written as result and error in JSON. The gxTpr properties create their
 * value on first read and mark it dirty, while the SetNull and IsNull methods work on the backing
 * fields directly. SdtDetectFaces_RESTInterface wraps an instance for data contract serialization
 * and passes reads and writes through to it.
 */
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using GeneXus.Application;
	using GeneXus.Utils;
	[XmlRoot(ElementName="DetectFaces")]
	[XmlType(TypeName="DetectFaces", Namespace="DravaDor")]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtDetectFaces : GxUserType
	{
		public SdtDetectFaces( )
		{
		}

		public SdtDetectFaces( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region JsonMapper
		/// <summary>
		/// Looks the name up in a static table that is created empty on first use; a name not in
		/// the table gives null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}
		#endregion

		public override void ToJSON( )
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reads each property through its getter, which creates a missing collection or error
		/// object first, so both keys are written.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			if ( gxTpr_Result != null )
			{
				AddObjectProperty("result", gxTpr_Result, false);
			}
			if ( gxTpr_Error != null )
			{
				AddObjectProperty("error", gxTpr_Error, false);
			}
			return;
		}

		[SoapElement(ElementName="result")]
		[XmlArray(ElementName="result")]
		[XmlArrayItemAttribute(IsNullable=false , ElementName="resultItem")]
		public GXBaseCollection<GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem> gxTpr_Result
		{
			// With lazy creation this getter never returns null; use
			// gxTv_SdtDetectFaces_Result_IsNull to test for absence without creating the
			// collection.
			get {
				if ( gxTv_SdtDetectFaces_Result == null )
				{
					gxTv_SdtDetectFaces_Result = new GXBaseCollection<GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem>( context, "DetectFaces.resultItem", "");
				}
				SetDirty("Result");
				return gxTv_SdtDetectFaces_Result ;
			}
			set {
				gxTv_SdtDetectFaces_Result = value;
				SetDirty("Result");
			}
		}

		/// <summary>
		/// Clears the backing field without calling SetDirty, so the next read of gxTpr_Result
		/// creates an empty collection.
		/// </summary>
		public void gxTv_SdtDetectFaces_Result_SetNull( )
		{
			gxTv_SdtDetectFaces_Result = null;
			return  ;
		}

		public bool gxTv_SdtDetectFaces_Result_IsNull( )
		{
			return (gxTv_SdtDetectFaces_Result==null) ;
		}

		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_error gxTpr_Error
		{
			get {
				if ( gxTv_SdtDetectFaces_Error == null )
				{
					gxTv_SdtDetectFaces_Error = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_error(context);
				}
				SetDirty("Error");
				return gxTv_SdtDetectFaces_Error ;
			}
			set {
				gxTv_SdtDetectFaces_Error = value;
				SetDirty("Error");
			}
		}

		public void gxTv_SdtDetectFaces_Error_SetNull( )
		{
			gxTv_SdtDetectFaces_Error = null;
			return  ;
		}

		public bool gxTv_SdtDetectFaces_Error_IsNull( )
		{
			return (gxTv_SdtDetectFaces_Error==null) ;
		}

		public override bool ShouldSerializeSdtJson( )
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps ;
			}
			set {
				_typeProps = value ;
			}
		}

		#region Initialization
		public void initialize( )
		{
			return  ;
		}

		protected SdtDetectFaces_error gxTv_SdtDetectFaces_Error=null ;
		private static System.Collections.Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected GXBaseCollection<GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem> gxTv_SdtDetectFaces_Result=null ;
		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name=@"DetectFaces", Namespace="DravaDor")]
	public class SdtDetectFaces_RESTInterface : GxGenericCollectionItem<SdtDetectFaces>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectFaces_RESTInterface( ) : base()
		{
		}

		public SdtDetectFaces_RESTInterface( SdtDetectFaces psdt ) : base(psdt)
		{
		}

		[DataMember(Name="result", Order=0)]
		public GxGenericCollection<GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_RESTInterface> gxTpr_Result
		{
			get {
				// Each read builds a new wrapper around the same underlying collection, which the
				// getter creates if it is missing.
				return new GxGenericCollection<GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_resultItem_RESTInterface>(sdt.gxTpr_Result);
			}
			set {
				// Loads the incoming items into the wrapped instance's collection rather than
				// replacing that collection.
				value.LoadCollection(sdt.gxTpr_Result);
			}
		}

		[DataMember(Name="error", Order=1)]
		public GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_error_RESTInterface gxTpr_Error
		{
			get {
				return new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtDetectFaces_error_RESTInterface(sdt.gxTpr_Error);
			}
			set {
				// Stores the object that the incoming wrapper holds, so both wrappers share it.
				sdt.gxTpr_Error = value.sdt;
			}
		}

		public SdtDetectFaces sdt
		{
			get {
				return (SdtDetectFaces)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are deserialized, so the setters above have an instance to write
		/// into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectFaces() ;
			}
		}
	}
	#endregion
}
