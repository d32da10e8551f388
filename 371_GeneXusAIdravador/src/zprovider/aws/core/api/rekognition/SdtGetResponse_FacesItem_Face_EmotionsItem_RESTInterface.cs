/*
 * Carries one emotion entry of a detected face, a decimal Confidence and a string Type, in three
 * forms: XML or SOAP through string elements, GeneXus JSON through ToJSON, and a REST data
 * contract through the wrapper class. The wrapper keeps no data of its own; each REST property
 * reads or writes the inner object reached through sdt.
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
	[XmlRoot(ElementName="GetResponse.FacesItem.Face.EmotionsItem")]
	[XmlType(TypeName="GetResponse.FacesItem.Face.EmotionsItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGetResponse_FacesItem_Face_EmotionsItem : GxUserType
	{
		/// <summary>
		/// Shared by every instance and created on the first JsonMap call; nothing in this class
		/// adds entries, so each lookup yields null.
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
		/// Type starts as an empty string, not null; Confidence keeps the decimal default of 0.
		/// </summary>
		public SdtGetResponse_FacesItem_Face_EmotionsItem( )
		{
			gxTv_SdtGetResponse_FacesItem_Face_EmotionsItem_Type = "";
		}

		public SdtGetResponse_FacesItem_Face_EmotionsItem(IGxContext context)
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
			AddObjectProperty("Type", gxTpr_Type, false);
			return  ;
		}
		/// <summary>
		/// XML and SOAP text form of Confidence, written with the invariant culture so the decimal
		/// mark is always a dot; unlike gxTpr_Confidence, this setter does not call SetDirty.
		/// </summary>
		[XmlElement(ElementName="Confidence")]
		[SoapElement(ElementName="Confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtGetResponse_FacesItem_Face_EmotionsItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_EmotionsItem_Confidence = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_EmotionsItem_Confidence ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_EmotionsItem_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_EmotionsItem_Type ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_EmotionsItem_Type = value;
				SetDirty("Type");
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
			gxTv_SdtGetResponse_FacesItem_Face_EmotionsItem_Type = "";
		}

		#region Declaration

		protected  decimal gxTv_SdtGetResponse_FacesItem_Face_EmotionsItem_Confidence ;
		protected  string gxTv_SdtGetResponse_FacesItem_Face_EmotionsItem_Type ;
		#endregion
	}
	[DataContract(Name = @"GetResponse.FacesItem.Face.EmotionsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtGetResponse_FacesItem_Face_EmotionsItem_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_EmotionsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGetResponse_FacesItem_Face_EmotionsItem_RESTInterface( ) : base()
		{
		}

		public SdtGetResponse_FacesItem_Face_EmotionsItem_RESTInterface( SdtGetResponse_FacesItem_Face_EmotionsItem psdt ) : base(psdt)
		{
		}
		#region Rest Properties
		/// <summary>
		/// Str gives 5 decimals in a width of 10 and LTrim drops the left padding, so 87.25 is sent
		/// as "87.25000"; the setter reads "." as the decimal mark.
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

		[DataMember(Name="Type", Order=1)]
		public  string gxTpr_Type
		{
			get { 
				return sdt.gxTpr_Type;
			}
			set { 
				sdt.gxTpr_Type = value;
			}
		}

		#endregion
		/// <summary>
		/// Runs before the data contract serializer sets members; that serializer does not run
		/// constructors, so without this the REST setters would write through a null sdt and throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGetResponse_FacesItem_Face_EmotionsItem() ;
			}
		}

		public SdtGetResponse_FacesItem_Face_EmotionsItem sdt
		{
			get { 
				return (SdtGetResponse_FacesItem_Face_EmotionsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

	}
}
