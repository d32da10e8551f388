/*
 * Calls the AWS Comprehend DetectSentiment API for one text in a given language and returns the
 * parsed result, reporting failures in the response's error code and message instead of throwing.
 * execute stores the inputs, initialize resets working state, and ExecutePrivate validates the
 * inputs. It then builds and signs a JSON request, sends it with callapi and fills either the
 * response or its error. The language is required and goes into the body as LanguageCode. Each
 * exit calls cleanup, which closes connections only when this object created its own context.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
	public class detectsentiment : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds and loads its own context, and IsMain makes cleanup close
		/// that context's connections.
		/// </summary>
		public detectsentiment( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
			return  ;
		}

		/// <summary>
		/// Called from other GeneXus code with the caller's context, whose connections cleanup
		/// leaves open.
		/// </summary>
		public detectsentiment( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_language ,
							 string aP2_region ,
							 string aP3_accessKey ,
							 string aP4_secretKey ,
							 out SdtSentimentResponse aP5_SentimentResponse )
		{
			this.AV22text = aP0_text;
			this.AV13language = aP1_language;
			this.AV17region = aP2_region;
			this.AV8accessKey = aP3_accessKey;
			this.AV20secretKey = aP4_secretKey;
			this.AV21SentimentResponse = new SdtSentimentResponse(context) ;
			// initialize rebuilds every working field, the response included, so the object handed
			// back through the out parameter is the one created there.
			initialize();
			ExecutePrivate();
			aP5_SentimentResponse=this.AV21SentimentResponse;
		}

		/// <summary>
		/// Returns the response directly. The out argument is stored in a private field, and the
		/// same object is returned from AV21SentimentResponse.
		/// </summary>
		public SdtSentimentResponse executeUdp( string aP0_text ,
												string aP1_language ,
												string aP2_region ,
												string aP3_accessKey ,
												string aP4_secretKey )
		{
			execute(aP0_text, aP1_language, aP2_region, aP3_accessKey, aP4_secretKey, out aP5_SentimentResponse);
			return AV21SentimentResponse ;
		}

		/// <summary>
		/// Sets the inputs and passes the run to SubmitImpl without calling initialize here. The
		/// out parameter gets whatever AV21SentimentResponse holds once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_language ,
								   string aP2_region ,
								   string aP3_accessKey ,
								   string aP4_secretKey ,
								   out SdtSentimentResponse aP5_SentimentResponse )
		{
			this.AV22text = aP0_text;
			this.AV13language = aP1_language;
			this.AV17region = aP2_region;
			this.AV8accessKey = aP3_accessKey;
			this.AV20secretKey = aP4_secretKey;
			this.AV21SentimentResponse = new SdtSentimentResponse(context) ;
			SubmitImpl();
			aP5_SentimentResponse=this.AV21SentimentResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV18Request.gxTpr_Api = "DetectSentiment";
			AV18Request.gxTpr_Catalog = "Comprehend";
			AV18Request.gxTpr_Provider = "AWS";
			// Checks run in the order keys, text, language, so a call with blank keys and blank
			// text reports only GXAI4000. Each failure sets the code and a localized description,
			// then returns before any request is built.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20secretKey))) )
			{
				AV10Exception = "GXAI4000";
				AV21SentimentResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
				AV21SentimentResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV10Exception)), "");
				cleanup();
				return  ;
			}
			// The two negations cancel: this fails with GXAI4001 when the text is empty or holds
			// only trailing spaces.
			if ( ! ! ( true && String.IsNullOrEmpty(StringUtil.RTrim( AV22text))) )
			{
				AV10Exception = "GXAI4001";
				AV21SentimentResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
				AV21SentimentResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV10Exception)), "");
				cleanup();
				return  ;
			}
			// Fails with GXAI4002 when the language is blank after right-trimming; the body always
			// carries LanguageCode, so a value is needed.
			if ( ! ! ( true && String.IsNullOrEmpty(StringUtil.RTrim( AV13language))) )
			{
				AV10Exception = "GXAI4002";
				AV21SentimentResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
				AV21SentimentResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV10Exception)), "");
				cleanup();
				return  ;
			}
			AV16Parameters.Set("region", AV17region);
			AV12Headers = AV11Headers;
			// commonheaders fills AV12Headers for the Comprehend catalog, this API and this
			// region. The result is kept in AV11Headers, which carries all later additions.
			new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV18Request.gxTpr_Catalog, AV18Request.gxTpr_Api, AV17region, out  AV12Headers) ;
			AV11Headers = AV12Headers;
			AV11Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
			AV18Request.gxTpr_Body = "{";
			AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "    \"Text\":\"%text\",";
			AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "    \"LanguageCode\":\"%lang\"";
			AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
			// The text is escaped with JavaScriptStringEncode so quotes or newlines keep the JSON
			// valid, while the language value is substituted as given. For text good and language
			// en the body is {    "Text":"good",    "LanguageCode":"en"}.
			AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%text", System.Web.HttpUtility.JavaScriptStringEncode( AV22text));
			AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%lang", AV13language);
			AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV18Request.gxTpr_Headers = AV11Headers.ToJSonString();
			AV18Request.gxTpr_Forms = AV14Forms.ToJSonString();
			AV18Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			GXt_char2 = AV9AwsAuthHeader;
			// Signing sees the finished request, so any change to the body or headers must come
			// before this line. A returned message stops the call with the first message's id and
			// description.
			new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV20secretKey,  AV17region,  AV18Request, out  AV15Messages, out  GXt_char2) ;
			AV9AwsAuthHeader = GXt_char2;
			if ( AV15Messages.Count > 0 )
			{
				AV21SentimentResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Id;
				AV21SentimentResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Description;
				cleanup();
				return  ;
			}
			// Added after signing. The headers are then serialized again so the request sent by
			// callapi includes the signature.
			AV11Headers.Set("Authorization", AV9AwsAuthHeader);
			AV18Request.gxTpr_Headers = AV11Headers.ToJSonString();
			GXt_SdtResponse3 = AV19Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse3) ;
			AV19Response = GXt_SdtResponse3;
			// The payload fills the response first; status 200 ends the run with that result.
			AV21SentimentResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
			if ( AV19Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// On other statuses the error is taken from the payload's __type and message. Without
			// a message, the code becomes the status as text, so 500 gives "500", and the message
			// becomes the HTTP description. If that is blank as well, the raw payload is used.
			AV21SentimentResponse.gxTpr_Error.FromJSonString(AV19Response.gxTpr_Payload, null);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SentimentResponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV21SentimentResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
			AV21SentimentResponse.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SentimentResponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV21SentimentResponse.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Runs at every exit of ExecutePrivate: CloseCursors and ExitApp always run, and
		/// CloseConnections runs only for a self-created context.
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

		public override void initialize( )
		{
			AV21SentimentResponse = new SdtSentimentResponse(context);
			AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV16Parameters = new PrireNor();
			AV11Headers = new PrireNor();
			AV12Headers = new PrireNor();
			AV14Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV9AwsAuthHeader = "";
			GXt_char2 = "";
			AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		/// <summary>
		/// GXt_char2 and GXt_SdtResponse3 receive the out results of awsauthorizationheader and
		/// callapi before these are copied to AV9AwsAuthHeader and AV19Response.
		/// </summary>
		private string GXt_char2 ;
		private string AV22text ;
		private string AV13language ;
		private string AV17region ;
		private string AV8accessKey ;
		private string AV20secretKey ;
		private string AV10Exception ;
		private string AV9AwsAuthHeader ;
		private PrireNor AV14Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV16Parameters ;
		private PrireNor AV12Headers ;
		private PrireNor AV11Headers ;
		private SdtSentimentResponse AV21SentimentResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
		private SdtSentimentResponse aP5_SentimentResponse ;
	}
}
