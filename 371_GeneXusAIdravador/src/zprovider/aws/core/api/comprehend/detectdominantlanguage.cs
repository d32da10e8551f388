/*
 * Calls the AWS Comprehend DetectDominantLanguage API for one text and returns the parsed result,
 * reporting any failure in the response's error code and message instead of throwing. execute
 * stores the inputs, resets working state through initialize and runs ExecutePrivate. That method
 * validates the keys and text and builds a JSON request with common and content-type headers. It
 * then asks awsauthorizationheader for a signature, sends the signed request through callapi and
 * reads the reply. Every exit path calls cleanup first, which closes connections only when this
 * object built its own context.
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
	public class detectdominantlanguage : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it creates and loads its own context and sets
		/// IsMain, so cleanup closes the connections.
		/// </summary>
		public detectdominantlanguage( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
			return  ;
		}

		/// <summary>
		/// Used when the procedure is called from other GeneXus code. The caller keeps the context,
		/// so cleanup leaves its connections open.
		/// </summary>
		public detectdominantlanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_region ,
							 string aP2_accessKey ,
							 string aP3_secretKey ,
							 out SdtDominantLanguageResponse aP4_DominantLanguageResponse )
		{
			this.AV21text = aP0_text;
			this.AV17region = aP1_region;
			this.AV8accessKey = aP2_accessKey;
			this.AV20secretKey = aP3_secretKey;
			this.AV10DominantLanguageResponse = new SdtDominantLanguageResponse(context) ;
			// initialize rebuilds every working field, the response included, so the object handed
			// back through the out parameter is the one created there.
			initialize();
			ExecutePrivate();
			aP4_DominantLanguageResponse=this.AV10DominantLanguageResponse;
		}

		/// <summary>
		/// Returns the response directly. The out argument is stored in a private field, and the
		/// same object is returned from AV10DominantLanguageResponse.
		/// </summary>
		public SdtDominantLanguageResponse executeUdp( string aP0_text ,
													   string aP1_region ,
													   string aP2_accessKey ,
													   string aP3_secretKey )
		{
			execute(aP0_text, aP1_region, aP2_accessKey, aP3_secretKey, out aP4_DominantLanguageResponse);
			return AV10DominantLanguageResponse ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_region ,
								   string aP2_accessKey ,
								   string aP3_secretKey ,
								   out SdtDominantLanguageResponse aP4_DominantLanguageResponse )
		{
			this.AV21text = aP0_text;
			this.AV17region = aP1_region;
			this.AV8accessKey = aP2_accessKey;
			this.AV20secretKey = aP3_secretKey;
			this.AV10DominantLanguageResponse = new SdtDominantLanguageResponse(context) ;
			SubmitImpl();
			aP4_DominantLanguageResponse=this.AV10DominantLanguageResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV18Request.gxTpr_Api = "DetectDominantLanguage";
			AV18Request.gxTpr_Catalog = "Comprehend";
			AV18Request.gxTpr_Provider = "AWS";
			// Both keys must be non-blank after right-trimming. If either is blank, the code is
			// GXAI4000, the message is looked up through gxdomainexception and localized by
			// GetMessage, and no request is sent.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV20secretKey))) )
			{
				AV11Exception = "GXAI4000";
				AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Code = AV11Exception;
				AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV11Exception)), "");
				cleanup();
				return  ;
			}
			// The two negations cancel, so this fails with GXAI4001 when the text is empty or
			// holds only trailing spaces.
			if ( ! ! ( true && String.IsNullOrEmpty(StringUtil.RTrim( AV21text))) )
			{
				AV11Exception = "GXAI4001";
				AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Code = AV11Exception;
				AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV11Exception)), "");
				cleanup();
				return  ;
			}
			AV16Parameters.Set("region", AV17region);
			AV13Headers = AV12Headers;
			// commonheaders builds the headers for this catalog, API and region; AV13Headers only
			// passes them through into AV12Headers.
			new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV18Request.gxTpr_Catalog, AV18Request.gxTpr_Api, AV17region, out  AV13Headers) ;
			AV12Headers = AV13Headers;
			AV12Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
			AV18Request.gxTpr_Body = "{";
			AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "    \"Text\": \"%text\"";
			AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
			// JavaScriptStringEncode escapes quotes, backslashes and control characters so any
			// text stays a valid JSON string; for example, He said "hi" becomes He said \"hi\".
			AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%text", System.Web.HttpUtility.JavaScriptStringEncode( AV21text));
			AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
			AV18Request.gxTpr_Forms = AV14Forms.ToJSonString();
			AV18Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			GXt_char2 = AV9AwsAuthHeader;
			// The signer receives the whole request, so the body, parameters and headers must be
			// final before this call. Any message it returns stops the call.
			new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV20secretKey,  AV17region,  AV18Request, out  AV15Messages, out  GXt_char2) ;
			AV9AwsAuthHeader = GXt_char2;
			if ( AV15Messages.Count > 0 )
			{
				// GeneXus collections are one-based, so Item(1) is the first message, and its id
				// and description become the error.
				AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Id;
				AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Description;
				cleanup();
				return  ;
			}
			// The Authorization header is added after signing, and the headers are serialized
			// again so the request that is sent carries it.
			AV12Headers.Set("Authorization", AV9AwsAuthHeader);
			AV18Request.gxTpr_Headers = AV12Headers.ToJSonString();
			GXt_SdtResponse3 = AV19Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse3) ;
			AV19Response = GXt_SdtResponse3;
			// The payload is parsed into the response before the status is checked; on status 200
			// this parsed object is the result.
			AV10DominantLanguageResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
			if ( AV19Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// For any other status the error is filled in fallback order. It first comes from the
			// payload's own __type and message. If there is no message, the code becomes the
			// status number as text, so 400 gives "400", and the HTTP description becomes the
			// message. If that is blank too, the raw payload becomes the message.
			AV10DominantLanguageResponse.gxTpr_Error.FromJSonString(AV19Response.gxTpr_Payload, null);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
			AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV10DominantLanguageResponse.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Shared by every exit of ExecutePrivate: CloseCursors and ExitApp always run, while
		/// connections are closed only for a context this object created.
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
			AV10DominantLanguageResponse = new SdtDominantLanguageResponse(context);
			AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV16Parameters = new PrireNor();
			AV13Headers = new PrireNor();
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
		/// callapi before these are copied into AV9AwsAuthHeader and AV19Response.
		/// </summary>
		private string GXt_char2 ;
		private string AV21text ;
		private string AV17region ;
		private string AV8accessKey ;
		private string AV20secretKey ;
		private string AV11Exception ;
		private string AV9AwsAuthHeader ;
		private PrireNor AV14Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV16Parameters ;
		private PrireNor AV13Headers ;
		private PrireNor AV12Headers ;
		private SdtDominantLanguageResponse AV10DominantLanguageResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
		private SdtDominantLanguageResponse aP4_DominantLanguageResponse ;
	}
}
