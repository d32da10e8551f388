/*
 * Holds the mouth-open attribute of a detected face as a decimal Confidence and a boolean Value,
 * and exposes them to XML or SOAP through string and boolean elements and to GeneXus JSON through
 * ToJSON. Writing either typed property records the member name with SetDirty.
 */
using System ;
using System.Collections ;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Schema ;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlRoot(ElementName="GetResponse.FacesItem.Face.MouthOpen")]
	[XmlType(TypeName="GetResponse.FacesItem.Face.MouthOpen" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGetResponse_FacesItem_Face_MouthOpen : GxUserType
	{
		/// <summary>
		/// Static map, built on the first JsonMap call and never filled in this class, so lookups
		/// return null.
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
		public SdtGetResponse_FacesItem_Face_MouthOpen( )
		{
		}

		/// <summary>
		/// Saves the context and calls initialize, which has no fields to reset here.
		/// </summary>
		public SdtGetResponse_FacesItem_Face_MouthOpen(IGxContext context)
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
		/// XML and SOAP text of Confidence, formatted with the invariant culture and parsed by
		/// NumberUtil.Val; this setter does not mark Confidence dirty.
		/// </summary>
		[SoapElement(ElementName="Confidence")]
		[XmlElement(ElementName="Confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtGetResponse_FacesItem_Face_MouthOpen_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_MouthOpen_Confidence = NumberUtil.Val( value);
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public  decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_MouthOpen_Confidence ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_MouthOpen_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public bool gxTpr_Value
		{
			get {
				return gxTv_SdtGetResponse_FacesItem_Face_MouthOpen_Value ;
			}
			set {
				gxTv_SdtGetResponse_FacesItem_Face_MouthOpen_Value = value;
				SetDirty("Value");
			}
		}

		public  override bool ShouldSerializeSdtJson()
		{
			return true ;
		}

		#endregion
		/// <summary>
		/// Stored statically, so one type information value serves every instance.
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

		protected  decimal gxTv_SdtGetResponse_FacesItem_Face_MouthOpen_Confidence ;
		protected  bool gxTv_SdtGetResponse_FacesItem_Face_MouthOpen_Value ;
		#endregion
	}
}
