/*
 * Holds the eyes-open attribute of a detected face as a boolean Value with a decimal Confidence,
 * and moves it between XML or SOAP, GeneXus JSON and a REST data contract. The REST wrapper stores
 * nothing itself: its members read and write the SdtGetResponse_FacesItem_Face_EyesOpen it wraps,
 * which checkSdt creates before deserialization if missing.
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
	[XmlRoot(ElementName="GetResponse.FacesItem.Face.EyesOpen")]
	[XmlType(TypeName="GetResponse.FacesItem.Face.EyesOpen" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGetResponse_FacesItem_Face_EyesOpen : GxUserType
	{
		/// <summary>
		/// Static and lazily created on the first JsonMap call; the class never adds to it, so
		/// JsonMap returns null for every name.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}
		public SdtGetResponse_FacesItem_Face_EyesOpen( )
		{
		}

		public SdtGetResponse_FacesItem_Face_EyesOpen(IGxContext context)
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
			// Adds Confidence as a decimal and Value as a boolean to the JSON object, in that
			// order.
			AddObjectProperty("Confidence", gxTpr_Confidence, false);
			AddObjectProperty("Value", gxTpr_Value, false);
			return  ;
		}
		/// <summary>
		/// Confidence as a culture-independent string for XML and SOAP; assigning it parses with
		/// NumberUtil.Val and bypasses the SetDirty call made by gxTpr_Confidence.
		/// </summary>
		[XmlElement(ElementName="Confidence")]
		[SoapElement(ElementName="Confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtGetResponse_FacesItem_Face_EyesOpen_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_EyesOpen_Confidence = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_EyesOpen_Confidence ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_EyesOpen_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public bool gxTpr_Value
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_EyesOpen_Value ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_EyesOpen_Value = value;
				SetDirty("Value");
			}
		}

		public  override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		#endregion
		/// <summary>
		/// Reads and writes a static field, shared by all instances of this class rather than kept
		/// per object.
		/// </summary>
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
		}

		#region Declaration

		protected  decimal gxTv_SdtGetResponse_FacesItem_Face_EyesOpen_Confidence ;
		protected  bool gxTv_SdtGetResponse_FacesItem_Face_EyesOpen_Value ;
		#endregion
	}
	[DataContract(Name = @"GetResponse.FacesItem.Face.EyesOpen", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtGetResponse_FacesItem_Face_EyesOpen_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_EyesOpen>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGetResponse_FacesItem_Face_EyesOpen_RESTInterface( ) : base()
		{
		}

		public SdtGetResponse_FacesItem_Face_EyesOpen_RESTInterface( SdtGetResponse_FacesItem_Face_EyesOpen psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		/// <summary>
		/// Confidence travels as text in REST with 5 decimals in width 10 and leading spaces
		/// trimmed, so 99.1 reads "99.10000"; parsing back uses "." as the separator.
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
		public  bool gxTpr_Value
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
		/// Needed because the data contract serializer builds this object without its constructors,
		/// leaving sdt null for the member setters that follow.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGetResponse_FacesItem_Face_EyesOpen() ;
			}
		}

		public SdtGetResponse_FacesItem_Face_EyesOpen sdt
		{
			get { 
				return (SdtGetResponse_FacesItem_Face_EyesOpen)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

	}
}
