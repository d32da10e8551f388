/*
 * Sends one image, given as Base64 text, to a general OCR service of the TCN provider and returns
 * the parsed reply. The procedure first rejects missing credentials, an empty image or text that
 * is not Base64, using a GXAI error code. It then builds a signed form body through getreqsign,
 * sends it through callapi and loads the reply payload into SdtGeneralOcrResponse. On failure,
 * code and msg come from the service's ret and msg, or else from the HTTP status with its
 * description or raw payload. The other classes give the coordinate and word items of that reply
 * their REST and XML shapes, sending numbers as text.
 */
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.AI.dravador.zprovider.tcn.core.utils;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.ocr
{
	/// <summary>
	/// <para>Description: URL: https://api.ai.qcloud.com/v1/aiocr/general
	/// For a general OCR API call each time.
	/// Image data is transferred by Base64 encoding. </para>
	/// </summary>
	public class generalpurposeocr : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates its own context and loads data stores; IsMain = true
		/// makes cleanup close that context's connections.
		/// </summary>
		public generalpurposeocr( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context, and IsMain = false leaves its connections open
		/// at cleanup.
		/// </summary>
		public generalpurposeocr( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the inputs, then initialize replaces every working variable, including the
		/// response created just above. The object handed back is therefore the one initialize made
		/// and ExecutePrivate filled.
		/// </summary>
		public void execute( string aP0_imageBase64 ,
							 string aP1_appId ,
							 string aP2_appKey ,
							 out SdtGeneralOcrResponse aP3_GeneralOcrResponse )
		{
			this.AV14imageBase64 = aP0_imageBase64;
			this.AV8appId = aP1_appId;
			this.AV9appKey = aP2_appKey;
			this.AV12GeneralOcrResponse = new SdtGeneralOcrResponse(context ) ;
			initialize();
			ExecutePrivate();
			aP3_GeneralOcrResponse=this.AV12GeneralOcrResponse;
		}

		/// <summary>
		/// Runs execute with a field as the out target and returns that same response object, so
		/// callers can use the procedure as a function.
		/// </summary>
		public SdtGeneralOcrResponse executeUdp( string aP0_imageBase64 ,
												 string aP1_appId ,
												 string aP2_appKey )
		{
			execute(aP0_imageBase64, aP1_appId, aP2_appKey, out aP3_GeneralOcrResponse);
			return AV12GeneralOcrResponse ;
		}

		/// <summary>
		/// Sets the same inputs but does not call initialize; it hands the run to SubmitImpl and
		/// returns the response field as it stands afterwards.
		/// </summary>
		public void executeSubmit( string aP0_imageBase64 ,
								   string aP1_appId ,
								   string aP2_appKey ,
								   out SdtGeneralOcrResponse aP3_GeneralOcrResponse )
		{
			this.AV14imageBase64 = aP0_imageBase64;
			this.AV8appId = aP1_appId;
			this.AV9appKey = aP2_appKey;
			this.AV12GeneralOcrResponse = new SdtGeneralOcrResponse(context ) ;
			SubmitImpl();
			aP3_GeneralOcrResponse=this.AV12GeneralOcrResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV18Request.gxTpr_Api = "GeneralPurposeOcr";
			AV18Request.gxTpr_Catalog = "Ocr";
			AV18Request.gxTpr_Provider = "TCN";
			// Credentials are checked first: a blank key or id, after trailing spaces are trimmed,
			// stops the run with GXAI4000 before the image is examined.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV9appKey), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV8appId), "") == 0 ) )
			{
				AV10Exception = "GXAI4000";
				AV12GeneralOcrResponse.gxTpr_Code = AV10Exception;
				AV12GeneralOcrResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
				cleanup();
				return  ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV14imageBase64), "") == 0 )
			{
				AV10Exception = "GXAI4018";
				AV12GeneralOcrResponse.gxTpr_Code = AV10Exception;
				AV12GeneralOcrResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
				cleanup();
				return  ;
			}
			// Requires whole 4-character groups with at most two '=' of padding at the end. For
			// example "abcd" passes, while "abc" or text containing a line break fails, and the
			// message gets the "Not base-64 encoded" suffix.
			if ( ! GxRegex.IsMatch(AV14imageBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$") )
			{
				AV10Exception = "GXAI4019";
				AV12GeneralOcrResponse.gxTpr_Code = AV10Exception;
				AV12GeneralOcrResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
				AV12GeneralOcrResponse.gxTpr_Msg = AV12GeneralOcrResponse.gxTpr_Msg + ". Not base-64 encoded";
				cleanup();
				return  ;
			}
			// Whole seconds from the Unix epoch to the current UTC time, sent as time_stamp.
			AV21timestamp = (long)(DateTimeUtil.TDiff(DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0)));
			AV16Parameters.Set("app_id", AV8appId);
			AV16Parameters.Set("image", AV14imageBase64);
			AV16Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( (decimal)(AV21timestamp), 15, 0)));
			// A fresh GUID without hyphens, 32 hex characters, makes each request's nonce_str
			// different.
			AV16Parameters.Set("nonce_str", StringUtil.StringReplace( System.Guid.NewGuid().ToString(), "-", ""));
			// GXt_char1 is a temporary for the out argument; getreqsign takes the four parameters
			// and the app key and returns a query string and its signature.
			GXt_char1 = AV20sign;
			new GeneXus.AI.dravador.zprovider.tcn.core.utils.getreqsign(context ).execute(  AV16Parameters,  AV9appKey, out  AV17queryString, out  GXt_char1) ;
			AV20sign = GXt_char1;
			// The parameters are cleared once signed, so callapi receives an empty parameter
			// object and the values travel only in the body built below.
			AV16Parameters.FromJSonString("{}", null);
			AV13Headers.Set("Content-Type", "application/x-www-form-urlencoded");
			// The body is the query string with the signature appended as the last field, so a
			// query string q becomes q&sign=S.
			AV18Request.gxTpr_Body = AV17queryString+"&sign="+AV20sign;
			AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV18Request.gxTpr_Headers = AV13Headers.ToJSonString();
			AV18Request.gxTpr_Forms = AV11Forms.ToJSonString();
			AV18Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			GXt_SdtResponse2 = AV19Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse2) ;
			AV19Response = GXt_SdtResponse2;
			// The payload is parsed before the status is checked, so the service's ret and msg are
			// kept even on an HTTP error.
			AV12GeneralOcrResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
			// Success needs both HTTP 200 and ret 0; either one alone falls through to the error
			// mapping below.
			if ( AV19Response.gxTpr_Status == 200 && AV12GeneralOcrResponse.gxTpr_Ret == 0 )
			{
				cleanup();
				return  ;
			}
			// If the service supplied a message, its numeric ret becomes the code; for example,
			// ret -1 gives code "-1".
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV12GeneralOcrResponse.gxTpr_Msg), "") != 0 )
			{
				AV12GeneralOcrResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV12GeneralOcrResponse.gxTpr_Ret), 15, 0));
				cleanup();
				return  ;
			}
			// With no service message, the code becomes the HTTP status as text (500 gives "500")
			// and msg becomes its description. When that is also blank, the raw payload is used as
			// msg.
			AV12GeneralOcrResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
			AV12GeneralOcrResponse.gxTpr_Msg = AV19Response.gxTpr_Description;
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV12GeneralOcrResponse.gxTpr_Msg), "") != 0 )
			{
				cleanup();
				return  ;
			}
			AV12GeneralOcrResponse.gxTpr_Msg = AV19Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed, but connections only on a standalone run, since a nested run
		/// shares its caller's context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates a fresh object or empty string for every working variable; the inputs stored by
		/// execute are not touched.
		/// </summary>
		public override void initialize( )
		{
			AV12GeneralOcrResponse = new SdtGeneralOcrResponse(context);
			AV18Request = new SdtRequest(context);
			AV10Exception = "";
			AV16Parameters = new PrireNor();
			AV20sign = "";
			GXt_char1 = "";
			AV17queryString = "";
			AV13Headers = new PrireNor();
			AV11Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV19Response = new SdtResponse(context);
			GXt_SdtResponse2 = new SdtResponse(context);
		}

		private long AV21timestamp ;
		private string GXt_char1 ;
		private string AV14imageBase64 ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV10Exception ;
		private string AV20sign ;
		private string AV17queryString ;
		private PrireNor AV11Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV16Parameters ;
		private PrireNor AV13Headers ;
		private SdtGeneralOcrResponse AV12GeneralOcrResponse ;
		private SdtRequest AV18Request ;
		private SdtResponse AV19Response ;
		private SdtResponse GXt_SdtResponse2 ;
		private SdtGeneralOcrResponse aP3_GeneralOcrResponse ;
	}

	/// <summary>
	/// REST view of one coordinate item: each number is sent with 5 decimals in a 10-character
	/// field and left-trimmed, so 12.5 becomes "12.50000"; the setters parse with '.' as the
	/// separator.
	/// </summary>
	[DataContract(Name = @"GeneralOcrResponse.data.item_listItem.itemcoordItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_RESTInterface : GxGenericCollectionItem<SdtGeneralOcrResponse_data_item_listItem_itemcoordItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_RESTInterface() : base()
		{	
		}

		public SdtGeneralOcrResponse_data_item_listItem_itemcoordItem_RESTInterface( SdtGeneralOcrResponse_data_item_listItem_itemcoordItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "x", Order = 0)]
		public string gxTpr_X
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
			}

			set {
				sdt.gxTpr_X = NumberUtil.Val( value, ".");
			}

		}

		[DataMember(Name = "y", Order = 1)]
		public string gxTpr_Y
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
			}

			set {
				sdt.gxTpr_Y = NumberUtil.Val( value, ".");
			}

		}

		[DataMember(Name = "width", Order = 2)]
		public string gxTpr_Width
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Width, 10, 5));
			}

			set {
				sdt.gxTpr_Width = NumberUtil.Val( value, ".");
			}

		}

		[DataMember(Name = "height", Order = 3)]
		public string gxTpr_Height
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Height, 10, 5));
			}

			set {
				sdt.gxTpr_Height = NumberUtil.Val( value, ".");
			}

		}

		#endregion

		public SdtGeneralOcrResponse_data_item_listItem_itemcoordItem sdt
		{
			get { 
				return (SdtGeneralOcrResponse_data_item_listItem_itemcoordItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGeneralOcrResponse_data_item_listItem_itemcoordItem() ;
			}
		}
	}

	/// <summary>
	/// REST view of one recognized word: character passes through unchanged, and confidence is
	/// formatted like the coordinates, so 0.875 becomes "0.87500".
	/// </summary>
	[DataContract(Name = @"GeneralOcrResponse.data.item_listItem.wordsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtGeneralOcrResponse_data_item_listItem_wordsItem_RESTInterface : GxGenericCollectionItem<SdtGeneralOcrResponse_data_item_listItem_wordsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGeneralOcrResponse_data_item_listItem_wordsItem_RESTInterface() : base()
		{	
		}

		public SdtGeneralOcrResponse_data_item_listItem_wordsItem_RESTInterface( SdtGeneralOcrResponse_data_item_listItem_wordsItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name = "character", Order = 0)]
		public string gxTpr_Character
		{
			get {
				return sdt.gxTpr_Character ;
			}

			set {
				sdt.gxTpr_Character = value;
			}

		}

		[DataMember(Name = "confidence", Order = 1)]
		public string gxTpr_Confidence
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}

			set {
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}

		}

		#endregion

		public SdtGeneralOcrResponse_data_item_listItem_wordsItem sdt
		{
			get { 
				return (SdtGeneralOcrResponse_data_item_listItem_wordsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before deserialized members are assigned, so the setters always have a word item to
		/// write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGeneralOcrResponse_data_item_listItem_wordsItem() ;
			}
		}
	}

	[XmlRoot(ElementName = "GeneralOcrResponse.data.item_listItem.wordsItem")]
	[XmlType(TypeName =  "GeneralOcrResponse.data.item_listItem.wordsItem" , Namespace = "DravaDor" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtGeneralOcrResponse_data_item_listItem_wordsItem : GxUserType
	{
		private static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore]  [System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps ;
		/// <summary>
		/// Serializer form: only character is set to empty; confidence keeps the decimal default of
		/// 0 and no context is stored.
		/// </summary>
		public SdtGeneralOcrResponse_data_item_listItem_wordsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtGeneralOcrResponse_data_item_listItem_wordsItem_Character = "";

		}

		public SdtGeneralOcrResponse_data_item_listItem_wordsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("character", gxTpr_Character, false);
			AddObjectProperty("confidence", gxTpr_Confidence, false);
		}

		#region Properties

		[  SoapElement( ElementName = "character" )]
		[  XmlElement( ElementName = "character"   )]
		public string gxTpr_Character
		{
			get {
				return gxTv_SdtGeneralOcrResponse_data_item_listItem_wordsItem_Character; 
			}
			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_wordsItem_Character = value;
				SetDirty("Character");
			}
		}

		/// <summary>
		/// XML carries confidence through this string form. The getter prints the decimal with
		/// invariant culture, so 0.5 is always "0.5", and the setter parses with NumberUtil.Val
		/// without calling SetDirty.
		/// </summary>
		[  SoapElement( ElementName = "confidence" )]
		[  XmlElement( ElementName = "confidence"   )]

		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtGeneralOcrResponse_data_item_listItem_wordsItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_wordsItem_Confidence = NumberUtil.Val( value);
			}

		}

		/// <summary>
		/// Excluded from XML and SOAP, which use gxTpr_Confidence_double instead; ToJSON and the
		/// REST wrapper read this decimal directly.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtGeneralOcrResponse_data_item_listItem_wordsItem_Confidence; 
			}
			set {
				gxTv_SdtGeneralOcrResponse_data_item_listItem_wordsItem_Confidence = value;
				SetDirty("Confidence");
			}
		}

		#endregion

		/// <summary>
		/// Always true, so a word item is never dropped from JSON output.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		#region Declaration

		public void initialize( )
		{
			gxTv_SdtGeneralOcrResponse_data_item_listItem_wordsItem_Character = "";
			return  ;
		}


		#endregion		


		#region Variables

		protected string gxTv_SdtGeneralOcrResponse_data_item_listItem_wordsItem_Character;
		protected decimal gxTv_SdtGeneralOcrResponse_data_item_listItem_wordsItem_Confidence;

		#endregion
	}
}
