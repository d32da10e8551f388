/*
 * Models the eyeglasses attribute of a detected face as a decimal Confidence with a boolean Value,
 * serializable as XML or SOAP, as GeneXus JSON via ToJSON, and as a REST data contract through the
 * wrapper class. Typed setters mark the member dirty with SetDirty; the wrapper holds no fields
 * and forwards every REST member to the inner object.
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
	[XmlRoot(ElementName="GetResponse.FacesItem.Face.Eyeglasses")]
	[XmlType(TypeName="GetResponse.FacesItem.Face.Eyeglasses" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGetResponse_FacesItem_Face_Eyeglasses : GxUserType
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
		/// Leaves both fields at their defaults, 0 and false, since neither needs an empty-string
		/// start.
		/// </summary>
		public SdtGetResponse_FacesItem_Face_Eyeglasses( )
		{
		}

		/// <summary>
		/// Stores the context, then calls initialize, which has nothing to reset for these two
		/// value-type fields.
		/// </summary>
		public SdtGetResponse_FacesItem_Face_Eyeglasses(IGxContext context)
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
		/// String element for XML and SOAP: the decimal is written with the invariant culture and
		/// read back by NumberUtil.Val, without a SetDirty call.
		/// </summary>
		[XmlElement(ElementName="Confidence")]
		[SoapElement(ElementName="Confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_Confidence = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_Confidence ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public bool gxTpr_Value
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_Value ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_Value = value;
				SetDirty("Value");
			}
		}

		public  override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		#endregion
		/// <summary>
		/// Backed by a static field, so type information set through one instance is seen by all
		/// instances of this class.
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

		protected  decimal gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_Confidence ;
		protected  bool gxTv_SdtGetResponse_FacesItem_Face_Eyeglasses_Value ;
		#endregion
	}
	[GxJsonSerialization("default")]
	[DataContract(Name = @"GetResponse.FacesItem.Face.Eyeglasses", Namespace = "DravaDor")]
	public class SdtGetResponse_FacesItem_Face_Eyeglasses_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_Eyeglasses>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGetResponse_FacesItem_Face_Eyeglasses_RESTInterface( ) : base()
		{
		}

		public SdtGetResponse_FacesItem_Face_Eyeglasses_RESTInterface( SdtGetResponse_FacesItem_Face_Eyeglasses psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		/// <summary>
		/// REST text form uses 5 decimals in a width of 10, left-trimmed, so 0.9 becomes "0.90000";
		/// incoming text is parsed with "." as the decimal separator.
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
		/// Creates the inner object when the serializer starts, since the data contract serializer
		/// skips constructors and the Confidence and Value setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGetResponse_FacesItem_Face_Eyeglasses() ;
			}
		}

		public SdtGetResponse_FacesItem_Face_Eyeglasses sdt
		{
			get { 
				return (SdtGetResponse_FacesItem_Face_Eyeglasses)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

	}
}
