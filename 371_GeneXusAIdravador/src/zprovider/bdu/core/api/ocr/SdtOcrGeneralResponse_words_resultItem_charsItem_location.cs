/*
 * Describes the rectangle of one recognized character as four decimal values: left, top, width and
 * height. Each value lives in one protected decimal field and is reached through two properties.
 * The decimal property marks the member dirty, and a string property bound to the XML and SOAP
 * element converts with the invariant culture. ToJSON always emits all four decimals. The REST
 * class exposes them as strings, formatting with StringUtil.Str and parsing with NumberUtil.Val
 * using a dot separator, and it works through the wrapped instance.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Web.Script.Serialization;
using System.Runtime.Serialization.Json;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.ocr
{
	[XmlRoot(ElementName="OcrGeneralResponse.words_resultItem.charsItem.location")]
	[XmlType(TypeName="OcrGeneralResponse.words_resultItem.charsItem.location" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtOcrGeneralResponse_words_resultItem_charsItem_location : GxUserType
	{
		/// <summary>
		/// All four fields start at zero, because neither the constructors nor initialize assign
		/// them.
		/// </summary>
		protected decimal gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Left;
		protected decimal gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Top;
		protected decimal gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Width;
		protected decimal gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Height;


		public SdtOcrGeneralResponse_words_resultItem_charsItem_location( )
		{
		}

		/// <summary>
		/// initialize is empty, so this constructor only stores the context.
		/// </summary>
		public SdtOcrGeneralResponse_words_resultItem_charsItem_location(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json

		/// <summary>
		/// Starts empty and nothing in this class adds to it, so JsonMap yields null for any key.
		/// </summary>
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
		/// includeState is not read. The four members are written in a fixed order and none is
		/// skipped, so an unset value goes out as zero.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("left", gxTpr_Left, false);
			AddObjectProperty("top", gxTpr_Top, false);
			AddObjectProperty("width", gxTpr_Width, false);
			AddObjectProperty("height", gxTpr_Height, false);
			return;
		}
	#endregion

	#region Properties

		/// <summary>
		/// Carries the XML value as text. The getter formats with the invariant culture, so 12.5
		/// becomes "12.5" whatever the thread culture. The setter parses through NumberUtil.Val
		/// and, unlike gxTpr_Left, does not call SetDirty.
		/// </summary>
		[XmlElement(ElementName="left")]
		[SoapElement(ElementName="left" )]
		public string gxTpr_Left_double
		{
			get {
				return Convert.ToString( gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Left, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Left =  NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Excluded from XML and SOAP, so the string property above is the only serialized form of
		/// left there.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Left
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Left ;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Left = value;
				SetDirty("Left");
			}

		}

		/// <summary>
		/// Uses the same conversion as gxTpr_Left_double, applied to top.
		/// </summary>
		[XmlElement(ElementName="top")]
		[SoapElement(ElementName="top" )]
		public string gxTpr_Top_double
		{
			get {
				return Convert.ToString( gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Top, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Top =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Top
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Top ;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Top = value;
				SetDirty("Top");
			}

		}

		[XmlElement(ElementName="width")]
		[SoapElement(ElementName="width" )]
		public string gxTpr_Width_double
		{
			get {
				return Convert.ToString( gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Width, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Width =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Width
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Width ;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Width = value;
				SetDirty("Width");
			}

		}

		[XmlElement(ElementName="height")]
		[SoapElement(ElementName="height" )]
		public string gxTpr_Height_double
		{
			get {
				return Convert.ToString( gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Height, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Height =  NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Height
		{
			get {
				return gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Height ;
			}

			set {
				gxTv_SdtOcrGeneralResponse_words_resultItem_charsItem_location_Height = value;
				SetDirty("Height");
			}

		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

	#endregion

		#region Native Type Information

		/// <summary>
		/// Static backing store, so a value set through any instance is seen by all instances.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		public void initialize( )
		{
			return  ;
		}
		#endregion


		#region Declaration

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;

		#endregion
	}
	[DataContractAttribute(Name="OcrGeneralResponse.words_resultItem.charsItem.location", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtOcrGeneralResponse_words_resultItem_charsItem_location_RESTInterface : GxGenericCollectionItem<SdtOcrGeneralResponse_words_resultItem_charsItem_location>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtOcrGeneralResponse_words_resultItem_charsItem_location_RESTInterface( ) : base()
		{	
		}

		public SdtOcrGeneralResponse_words_resultItem_charsItem_location_RESTInterface( SdtOcrGeneralResponse_words_resultItem_charsItem_location psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Text form for REST. Str renders the decimal in a width of 10 with 5 decimals, and LTrim
		/// removes the left padding, so 12.5 is sent as "12.50000". The setter reads the text with
		/// "." as the decimal separator and assigns through gxTpr_Left, which marks the member
		/// dirty.
		/// </summary>
		[DataMemberAttribute(Name="left", Order=0)]
		public  string gxTpr_Left
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Left, 10, 5));			}

			set { 
				 sdt.gxTpr_Left = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="top", Order=1)]
		public  string gxTpr_Top
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Top, 10, 5));			}

			set { 
				 sdt.gxTpr_Top = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="width", Order=2)]
		public  string gxTpr_Width
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));			}

			set { 
				 sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}
		}

		[DataMemberAttribute(Name="height", Order=3)]
		public  string gxTpr_Height
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));			}

			set { 
				 sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		public SdtOcrGeneralResponse_words_resultItem_charsItem_location sdt
		{
			get { 
				return (SdtOcrGeneralResponse_words_resultItem_charsItem_location)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Gives the wrapper a backing instance before deserialization, since each REST setter
		/// writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOcrGeneralResponse_words_resultItem_charsItem_location() ;
			}
		}
	}
}
