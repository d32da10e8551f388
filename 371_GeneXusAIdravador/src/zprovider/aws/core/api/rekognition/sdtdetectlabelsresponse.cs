/*
 * Models a label-detection response: a model-version string, an orientation-correction string, a
 * collection of label items and a nested error object, with JSON, XML/SOAP and REST data contract
 * mappings. Their property getters create the collection and the error on first read. Each has a
 * _N flag that initialize sets, the setters clear, and the SetNull methods set again while
 * dropping the object. ToJSON writes the collection and the error only when their fields are
 * non-null. The REST wrapper goes further and returns null for an empty collection, so
 * EmitDefaultValue=false leaves it out.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Mime;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlRoot(ElementName="DetectLabelsResponse")]
	[XmlType(TypeName="DetectLabelsResponse" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDetectLabelsResponse : GxUserType
	{
		/// <summary>
		/// Sets only the two strings, so both _N flags keep their default of false here. The
		/// context constructor sets them to true through initialize.
		/// </summary>
		public SdtDetectLabelsResponse( )
		{	
			gxTv_SdtDetectLabelsResponse_Labelmodelversion = "";
			gxTv_SdtDetectLabelsResponse_Orientationcorrection = "";


		}

		public SdtDetectLabelsResponse(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region JsonMapper
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}

			return (String)mapper[value];
		}

		#endregion

		#region Json
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("LabelModelVersion", gxTpr_Labelmodelversion, false);

			// Tests the field rather than gxTpr_Labels, because that getter would create an empty
			// collection. After any earlier read of gxTpr_Labels, an empty "Labels" array is still
			// emitted.
			if ( gxTv_SdtDetectLabelsResponse_Labels != null)
			{
				AddObjectProperty("Labels", gxTv_SdtDetectLabelsResponse_Labels, false);
			}

			AddObjectProperty("OrientationCorrection", gxTpr_Orientationcorrection, false);

			if (gxTv_SdtDetectLabelsResponse_Error != null)
			{
				AddObjectProperty("error", gxTv_SdtDetectLabelsResponse_Error, false);
			}
			return;
		}
		#endregion

		[SoapElement(ElementName="LabelModelVersion")]
		[XmlElement(ElementName="LabelModelVersion")]
		public string gxTpr_Labelmodelversion
		{
			get {
				return gxTv_SdtDetectLabelsResponse_Labelmodelversion  ;
			}
			set {
				gxTv_SdtDetectLabelsResponse_Labelmodelversion = value;
				SetDirty("Labelmodelversion");
			}
		}



		#region GXBaseCollection<SdtDetectLabelsResponse_LabelsItem>
		[XmlArray(ElementName="Labels")]
		[SoapElement(ElementName="Labels")]
		[XmlArrayItem(ElementName="LabelsItem", IsNullable=false )]
		public GXBaseCollection<SdtDetectLabelsResponse_LabelsItem> gxTpr_Labels
		{
			// Creates an empty collection named for the item type when none exists. It passes
			// "Labels" to SetDirty on every read but leaves the _N flag as it was.
			get {
				if ( gxTv_SdtDetectLabelsResponse_Labels == null )
				{
					gxTv_SdtDetectLabelsResponse_Labels = new GXBaseCollection<SdtDetectLabelsResponse_LabelsItem>(context, "DetectLabelsResponse.LabelsItem", "");
				}
				SetDirty("Labels");
				return gxTv_SdtDetectLabelsResponse_Labels; 
			}
			set {
				gxTv_SdtDetectLabelsResponse_Labels_N = false;
				gxTv_SdtDetectLabelsResponse_Labels = value;
				SetDirty("Labels");
			}
		}
		public void gxTv_SdtDetectLabelsResponse_Labels_SetNull()
		{
			gxTv_SdtDetectLabelsResponse_Labels_N = true;
			gxTv_SdtDetectLabelsResponse_Labels = null;
		}

		/// <summary>
		/// Looks only at the field, so it can return false while the _N flag is still true, for
		/// example after a read through gxTpr_Labels.
		/// </summary>
		public bool gxTv_SdtDetectLabelsResponse_Labels_IsNull()
		{
			return (gxTv_SdtDetectLabelsResponse_Labels==null);
		}
		/// <summary>
		/// Treats an empty collection as nothing to serialize: a null collection or a Count of 0
		/// gives false.
		/// </summary>
		public bool ShouldSerializegxTpr_Labels_GxSimpleCollection_Json()
		{ 
			return gxTv_SdtDetectLabelsResponse_Labels != null && gxTv_SdtDetectLabelsResponse_Labels.Count>0 ;
		}
		#endregion
		[SoapElement(ElementName="OrientationCorrection")]
		[XmlElement(ElementName="OrientationCorrection")]
		public string gxTpr_Orientationcorrection
		{
			get {
				return gxTv_SdtDetectLabelsResponse_Orientationcorrection  ;
			}
			set {
				gxTv_SdtDetectLabelsResponse_Orientationcorrection = value;
				SetDirty("Orientationcorrection");
			}
		}



		[SoapElement(ElementName="error")]
		[XmlElement(ElementName="error")]
		public SdtDetectLabelsResponse_error gxTpr_Error
		{
			// Unlike the Labels getter, this getter also clears the _N flag, so merely reading the
			// error marks it as present.
			get {
				if ( gxTv_SdtDetectLabelsResponse_Error == null )
				{
					gxTv_SdtDetectLabelsResponse_Error = new SdtDetectLabelsResponse_error(context);
				}
				gxTv_SdtDetectLabelsResponse_Error_N = false;
				SetDirty("Error");
				return gxTv_SdtDetectLabelsResponse_Error; 
			}
			set {
				gxTv_SdtDetectLabelsResponse_Error_N = false;
				gxTv_SdtDetectLabelsResponse_Error = value;
				SetDirty("Error");
			}
		}
		public void gxTv_SdtDetectLabelsResponse_Error_SetNull()
		{
			gxTv_SdtDetectLabelsResponse_Error_N = true;
			gxTv_SdtDetectLabelsResponse_Error = null;
		}

		public bool gxTv_SdtDetectLabelsResponse_Error_IsNull()
		{
			return (gxTv_SdtDetectLabelsResponse_Error==null);
		}
		/// <summary>
		/// Needs both a non-null error field and a true result from that error's own
		/// ShouldSerializeSdtJson.
		/// </summary>
		public bool ShouldSerializegxTpr_Error_Json()
		{
			return gxTv_SdtDetectLabelsResponse_Error != null && gxTv_SdtDetectLabelsResponse_Error.ShouldSerializeSdtJson()  ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}




		#region Static type methods
		[SoapIgnore]
		[XmlIgnore]
		[IgnoreDataMember]
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set {_typeProps=value; }
		}
		#endregion

		#region Initialization

		public void initialize( )
		{
			gxTv_SdtDetectLabelsResponse_Labelmodelversion = "";

			gxTv_SdtDetectLabelsResponse_Labels_N = true;

			gxTv_SdtDetectLabelsResponse_Orientationcorrection = "";

			gxTv_SdtDetectLabelsResponse_Error_N = true;

			return  ;
		}

		#endregion
		protected GXBaseCollection<SdtDetectLabelsResponse_LabelsItem> gxTv_SdtDetectLabelsResponse_Labels=null;

		protected SdtDetectLabelsResponse_error gxTv_SdtDetectLabelsResponse_Error = null;


		#region Declaration
	 	private static GXTypeInfo _typeProps ;
		protected string gxTv_SdtDetectLabelsResponse_Labelmodelversion;

		protected bool gxTv_SdtDetectLabelsResponse_Labels_N ;
		protected string gxTv_SdtDetectLabelsResponse_Orientationcorrection;

		protected bool gxTv_SdtDetectLabelsResponse_Error_N ;
		private static System.Collections.Hashtable mapper = null;
		#endregion
	}

	[DataContract(Name=@"DetectLabelsResponse", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDetectLabelsResponse_RESTInterface : GxGenericCollectionItem<SdtDetectLabelsResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectLabelsResponse_RESTInterface( ) : base()
		{	
		}

		public SdtDetectLabelsResponse_RESTInterface( SdtDetectLabelsResponse psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="LabelModelVersion", Order=0)]
		public  string gxTpr_Labelmodelversion
		{
			get { 
				return sdt.gxTpr_Labelmodelversion;

			}
			set { 
				sdt.gxTpr_Labelmodelversion = value;
			}
		}


		[DataMember(Name="Labels", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtDetectLabelsResponse_LabelsItem_RESTInterface> gxTpr_Labels
		{
			get {
				// Wraps the items in a fresh REST collection only when the check passes. Returning
				// null lets EmitDefaultValue=false omit the member.
				if (sdt.ShouldSerializegxTpr_Labels_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDetectLabelsResponse_LabelsItem_RESTInterface>(sdt.gxTpr_Labels) ;
				return null;
			}
			set {
				// Loads the incoming items into the collection behind gxTpr_Labels, which that
				// getter creates if it is still null.
				value.LoadCollection(sdt.gxTpr_Labels);
			}
		}


		[DataMember(Name="OrientationCorrection", Order=2)]
		public  string gxTpr_Orientationcorrection
		{
			get { 
				return sdt.gxTpr_Orientationcorrection;

			}
			set { 
				sdt.gxTpr_Orientationcorrection = value;
			}
		}



		[DataMember(Name="error", Order=3, EmitDefaultValue=false)]
		public SdtDetectLabelsResponse_error_RESTInterface gxTpr_Error
		{
			get { 
				// Reads through sdt.gxTpr_Error only after the check has found a non-null field,
				// so the getter does not create a new error object here.
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtDetectLabelsResponse_error_RESTInterface(sdt.gxTpr_Error) ;
				return null;
			}
			set { 
				// Stores the object wrapped by the incoming REST value, so the response and that
				// wrapper refer to one instance.
				sdt.gxTpr_Error = value.sdt;
			}
		}

		#endregion

		public SdtDetectLabelsResponse sdt
		{
			get { 
				return (SdtDetectLabelsResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty backing response before any member is set, so the forwarding setters
		/// have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectLabelsResponse() ;
			}
		}
	}
}
