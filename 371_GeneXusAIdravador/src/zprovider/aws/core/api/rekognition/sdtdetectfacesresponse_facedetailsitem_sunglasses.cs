/*
 * Holds one sunglasses attribute of a detected face, a decimal confidence and a boolean value,
 * serialized to JSON, to XML/SOAP and to a REST data contract. The type itself exposes Confidence
 * two ways: a decimal property used by code and JSON, and a string property that XML and SOAP bind
 * to under the element name Confidence. The REST wrapper forwards to the wrapped instance and
 * exposes Confidence as text, which it parses back with "." as the decimal separator.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Mime;
using GeneXus.Http.Server;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
	[XmlRoot(ElementName="DetectFacesResponse.FaceDetailsItem.Sunglasses")]
	[XmlType(TypeName="DetectFacesResponse.FaceDetailsItem.Sunglasses" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDetectFacesResponse_FaceDetailsItem_Sunglasses : GxUserType
	{
		/// <summary>
		/// Leaves Confidence at 0 and Value at false, their field defaults. initialize adds nothing
		/// to that.
		/// </summary>
		public SdtDetectFacesResponse_FaceDetailsItem_Sunglasses( )
		{
		}

		public SdtDetectFacesResponse_FaceDetailsItem_Sunglasses(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region JsonMapper
		/// <summary>
		/// Nothing is ever added to this table, so every lookup returns null.
		/// </summary>
		public override String JsonMap( String value )
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (String)mapper[value];
		}

		#endregion

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Confidence", gxTpr_Confidence, false);


			AddObjectProperty("Value", gxTpr_Value, false);


			return;
		}

		/// <summary>
		/// Converts with the invariant culture so the text uses "." whatever the thread culture is;
		/// for example, 97.25m becomes "97.25". The setter writes the field directly and, unlike
		/// gxTpr_Confidence, does not call SetDirty.
		/// </summary>
		[XmlElement(ElementName="Confidence")]
		[SoapElement(ElementName="Confidence")]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_Confidence, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_Confidence = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_Confidence; 
			}
			set {
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[XmlElement(ElementName="Value")]
		[SoapElement(ElementName="Value")]
		public  bool gxTpr_Value
		{
			get {
				return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_Value; 
			}
			set {
				gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_Value = value;
				SetDirty("Value");
			}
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

		public void initialize( )
		{
			return  ;
		}

		#region Declaration
	 	private static GXTypeInfo _typeProps ;
		protected  decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_Confidence ;

		protected  bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_Value ;

		private static System.Collections.Hashtable mapper = null;
		#endregion
	}

	[DataContract(Name=@"DetectFacesResponse.FaceDetailsItem.Sunglasses", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_Sunglasses>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_RESTInterface( ) : base()
		{	
		}

		public SdtDetectFacesResponse_FaceDetailsItem_Sunglasses_RESTInterface( SdtDetectFacesResponse_FaceDetailsItem_Sunglasses psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="Confidence", Order=0)]
		public  string gxTpr_Confidence
		{
			get { 
				// Passes length 10 and 5 decimals to StringUtil.Str and trims the left side of the
				// result. The setter reverses this, parsing with an explicit "." separator.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}
			set {
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="Value", Order=1)]
		public bool gxTpr_Value
		{
			get { 
				return sdt.gxTpr_Value;

			}
			set { 
				sdt.gxTpr_Value = value;
			}
		}

		#endregion

		public SdtDetectFacesResponse_FaceDetailsItem_Sunglasses sdt
		{
			get { 
				return (SdtDetectFacesResponse_FaceDetailsItem_Sunglasses)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty backing instance when deserialization starts, so the setters for
		/// Confidence and Value have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDetectFacesResponse_FaceDetailsItem_Sunglasses() ;
			}
		}
	}
}
