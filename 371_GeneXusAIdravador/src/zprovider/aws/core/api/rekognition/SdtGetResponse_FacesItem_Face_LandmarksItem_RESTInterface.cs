/*
 * Carries one facial landmark, a string Type with decimal X and Y coordinates, and converts it
 * between XML or SOAP, GeneXus JSON and a REST data contract. X and Y each have a decimal property
 * for code and a string twin for XML, and the REST wrapper sends them as fixed-format text. The
 * wrapper stores nothing of its own: every REST member reads or writes the inner object reached
 * through sdt, which checkSdt creates before deserialization.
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
	[XmlRoot(ElementName="GetResponse.FacesItem.Face.LandmarksItem")]
	[XmlType(TypeName="GetResponse.FacesItem.Face.LandmarksItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGetResponse_FacesItem_Face_LandmarksItem : GxUserType
	{
		/// <summary>
		/// Static, created on the first JsonMap call and never filled here, so every name maps to
		/// null.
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
		/// <summary>
		/// Type starts empty rather than null; X and Y keep the decimal default of 0.
		/// </summary>
		public SdtGetResponse_FacesItem_Face_LandmarksItem( )
		{
			gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_Type = "";
		}

		public SdtGetResponse_FacesItem_Face_LandmarksItem(IGxContext context)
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
			// Emits Type, X and Y in that order.
			AddObjectProperty("Type", gxTpr_Type, false);
			AddObjectProperty("X", gxTpr_X, false);
			AddObjectProperty("Y", gxTpr_Y, false);
			return  ;
		}
		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_Type ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_Type = value;
				SetDirty("Type");
			}
		}

		/// <summary>
		/// XML and SOAP text for X using the invariant culture, so 0.25 is always "0.25"; the
		/// setter parses with NumberUtil.Val and does not call SetDirty, and gxTpr_Y_double works
		/// the same way.
		/// </summary>
		[XmlElement(ElementName="X")]
		[SoapElement(ElementName="X")]
		public string gxTpr_X_double
		{
			get {
				return Convert.ToString( gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_X, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_X = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_X
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_X ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_X = value;
				SetDirty("X");
			}
		}

		[XmlElement(ElementName="Y")]
		[SoapElement(ElementName="Y")]
		public string gxTpr_Y_double
		{
			get {
				return Convert.ToString( gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_Y, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_Y = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Y
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_Y ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_Y = value;
				SetDirty("Y");
			}
		}

		public  override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		#endregion
		/// <summary>
		/// Backed by a static field, so all landmark items share one type information value.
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
			gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_Type = "";
		}

		#region Declaration

		protected  string gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_Type ;
		protected  decimal gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_X ;
		protected  decimal gxTv_SdtGetResponse_FacesItem_Face_LandmarksItem_Y ;
		#endregion
	}
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"GetResponse.FacesItem.Face.LandmarksItem", Namespace = "DravaDor")]
	public class SdtGetResponse_FacesItem_Face_LandmarksItem_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_LandmarksItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGetResponse_FacesItem_Face_LandmarksItem_RESTInterface( ) : base()
		{
		}

		public SdtGetResponse_FacesItem_Face_LandmarksItem_RESTInterface( SdtGetResponse_FacesItem_Face_LandmarksItem psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		/// <summary>
		/// DataMember Order fixes the contract sequence as Type, X, Y.
		/// </summary>
		[DataMember(Name="Type", Order=0)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;
			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}

		/// <summary>
		/// Coordinates go out with 5 decimals in width 10 and leading spaces trimmed, so 0.4375
		/// becomes "0.43750"; incoming text is parsed with "." as the decimal mark.
		/// </summary>
		[DataMember(Name="X", Order=1)]
		public  string gxTpr_X
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
			}
			set { 
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="Y", Order=2)]
		public  string gxTpr_Y
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
			}
			set { 
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}
		}

		#endregion
		/// <summary>
		/// The data contract serializer does not run constructors, so sdt is created here before
		/// the Type, X and Y setters write through it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGetResponse_FacesItem_Face_LandmarksItem() ;
			}
		}

		public SdtGetResponse_FacesItem_Face_LandmarksItem sdt
		{
			get { 
				return (SdtGetResponse_FacesItem_Face_LandmarksItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

	}
}
