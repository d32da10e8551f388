/*
 * Stores the gender attribute of a detected face as a decimal Confidence and a string Value, and
 * exposes them as XML or SOAP elements, as GeneXus JSON through ToJSON, and as a REST data
 * contract through the wrapper class. Writes through the typed properties call SetDirty; the
 * wrapper holds no copy and forwards each REST member to its inner object.
 */
using System ;
using System.Collections ;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Schema ;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlRoot(ElementName="GetResponse.FacesItem.Face.Gender")]
	[XmlType(TypeName="GetResponse.FacesItem.Face.Gender" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGetResponse_FacesItem_Face_Gender : GxUserType
	{
		private static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}
		/// <summary>
		/// Value starts as an empty string so a fresh object never returns null from it; Confidence
		/// starts at 0.
		/// </summary>
		public SdtGetResponse_FacesItem_Face_Gender( )
		{
			gxTv_SdtGetResponse_FacesItem_Face_Gender_Value = "";
		}

		/// <summary>
		/// Keeps the context and calls initialize, which sets Value to the same empty start.
		/// </summary>
		public SdtGetResponse_FacesItem_Face_Gender(IGxContext context)
		{
			this.context = context;
			initialize();
		}
		#region Json
		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Confidence", gxTpr_Confidence, false);
			AddObjectProperty("Value", gxTpr_Value, false);
			return  ;
		}
		/// <summary>
		/// String element for XML and SOAP, formatted with the invariant culture; the setter parses
		/// with NumberUtil.Val and, unlike gxTpr_Confidence, marks nothing dirty.
		/// </summary>
		[XmlElement(ElementName="Confidence")]
		[SoapElement(ElementName="Confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtGetResponse_FacesItem_Face_Gender_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_Gender_Confidence = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_Gender_Confidence ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_Gender_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_Gender_Value ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_Gender_Value = value;
				SetDirty("Value");
			}
		}

		public  override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		#endregion
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		public void initialize( )
		{
			gxTv_SdtGetResponse_FacesItem_Face_Gender_Value = "";
		}

		#region Declaration

		protected  decimal gxTv_SdtGetResponse_FacesItem_Face_Gender_Confidence ;
		protected  string gxTv_SdtGetResponse_FacesItem_Face_Gender_Value ;
		#endregion
	}
	/// <summary>
	/// REST data contract over SdtGetResponse_FacesItem_Face_Gender; the GxGenericCollectionItem
	/// base owns the wrapped object reached through sdt.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name = @"GetResponse.FacesItem.Face.Gender", Namespace = "DravaDor")]
	public class SdtGetResponse_FacesItem_Face_Gender_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_Gender>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGetResponse_FacesItem_Face_Gender_RESTInterface( ) : base()
		{
		}

		public SdtGetResponse_FacesItem_Face_Gender_RESTInterface( SdtGetResponse_FacesItem_Face_Gender psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		/// <summary>
		/// Outgoing text uses 5 decimals in width 10 with leading spaces trimmed, so 51.3 becomes
		/// "51.30000"; incoming text is read with "." as the decimal mark.
		/// </summary>
		[DataMember(Name="Confidence", Order=0)]
		public  string gxTpr_Confidence
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}
			set { 
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="Value", Order=1)]
		public  string gxTpr_Value
		{
			get { 
				return sdt.gxTpr_Value;
			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}

		#endregion
		/// <summary>
		/// Fills sdt at the start of deserialization, since the data contract serializer skips
		/// constructors and the setters above would otherwise dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGetResponse_FacesItem_Face_Gender() ;
			}
		}

		public SdtGetResponse_FacesItem_Face_Gender sdt
		{
			get { 
				return (SdtGetResponse_FacesItem_Face_Gender)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

	}
}
