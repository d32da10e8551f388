/*
 * Sends text to the Lexer API of the BDU provider under the NLP catalog and fills a lexical
 * analysis response from the reply. Callers use execute, executeUdp or executeSubmit; execute
 * resets working objects with initialize before ExecutePrivate runs. ExecutePrivate checks inputs,
 * assembles a request with a JSON body and JSON-encoded parameter and header maps, calls callapi
 * and maps the outcome onto the response's error fields. cleanup ends every path and closes
 * connections only when the procedure created its own context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.nlp
{
	public class lexicalanalysis : GXProcedure
	{
		public lexicalanalysis( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public lexicalanalysis( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The out value is the AV12LexAnalysisResponse field as ExecutePrivate leaves it, after
		/// initialize has replaced it with a fresh object.
		/// </summary>
		public void execute( string aP0_text ,
							 string aP1_apiKey ,
							 string aP2_secretKey ,
							 out SdtLexAnalysisResponse aP3_LexAnalysisResponse )
		{
			this.AV18text = aP0_text;
			this.AV8apiKey = aP1_apiKey;
			this.AV17secretKey = aP2_secretKey;
			this.AV12LexAnalysisResponse = new SdtLexAnalysisResponse(context) ;
			initialize();
			ExecutePrivate();
			aP3_LexAnalysisResponse=this.AV12LexAnalysisResponse;
		}

		public SdtLexAnalysisResponse executeUdp( string aP0_text ,
												  string aP1_apiKey ,
												  string aP2_secretKey )
		{
			execute(aP0_text, aP1_apiKey, aP2_secretKey, out aP3_LexAnalysisResponse);
			return AV12LexAnalysisResponse ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_apiKey ,
								   string aP2_secretKey ,
								   out SdtLexAnalysisResponse aP3_LexAnalysisResponse )
		{
			this.AV18text = aP0_text;
			this.AV8apiKey = aP1_apiKey;
			this.AV17secretKey = aP2_secretKey;
			this.AV12LexAnalysisResponse = new SdtLexAnalysisResponse(context) ;
			SubmitImpl();
			aP3_LexAnalysisResponse=this.AV12LexAnalysisResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV15Request.gxTpr_Api = "Lexer";
			AV15Request.gxTpr_Catalog = "NLP";
			AV15Request.gxTpr_Provider = "BDU";
			AV15Request.gxTpr_Credentials.gxTpr_Username = AV8apiKey;
			AV15Request.gxTpr_Credentials.gxTpr_Password = AV17secretKey;
			// Credentials map to the request's username and password. A blank key or secret, after
			// trailing spaces are trimmed, returns error 4000 without calling the service.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8apiKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17secretKey)) ) )
			{
				AV9Exception = "GXAI4000";
				// GXAI4000 without its prefix parses to 4000, which is rounded to even at 18
				// decimals and cast to long.
				AV12LexAnalysisResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
				AV12LexAnalysisResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV9Exception), "");
				cleanup();
				if (true) return;
			}
			// Credentials are checked before the text, so missing keys and empty text together
			// report 4000, not 4001.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18text)) )
			{
				AV9Exception = "GXAI4001";
				AV12LexAnalysisResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
				AV12LexAnalysisResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV9Exception), "");
				cleanup();
				if (true) return;
			}
			AV14Parameters.Set("Authorization", "AccessToken");
			AV14Parameters.Set("access_token", "{token}");
			AV14Parameters.Set("GXAI_SAVE_AS", "gbk");
			AV11Headers.Set("Content-Type", "application/json; charset=GBK");
			AV15Request.gxTpr_Body = "{";
			AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "   \"text\":\"%text\"";
			AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "}";
			// JavaScriptStringEncode escapes quotes, backslashes and control characters. A text
			// containing a newline therefore yields \n in the body instead of a broken JSON
			// string.
			AV15Request.gxTpr_Body = StringUtil.StringReplace( AV15Request.gxTpr_Body, "%text", System.Web.HttpUtility.JavaScriptStringEncode( AV18text));
			// Each map is sent as its own JSON string. Forms and local files stay empty for this
			// API.
			AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
			AV15Request.gxTpr_Headers = AV11Headers.ToJSonString();
			AV15Request.gxTpr_Forms = AV10Forms.ToJSonString();
			AV15Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
			GXt_SdtResponse1 = AV16Response;
			// GXt_SdtResponse1 receives callapi's result and is copied back into AV16Response.
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV15Request, out  GXt_SdtResponse1) ;
			AV16Response = GXt_SdtResponse1;
			// The payload is decoded before any status check, so the response may already hold
			// service fields when an error is then written over them.
			AV12LexAnalysisResponse.FromJSonString(AV16Response.gxTpr_Payload, null);
			// Only status 200 with error code 0 counts as success.
			if ( ( AV16Response.gxTpr_Status == 200 ) && ( AV12LexAnalysisResponse.gxTpr_Error_code == 0 ) )
			{
				cleanup();
				if (true) return;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12LexAnalysisResponse.gxTpr_Error_msg)) )
			{
				cleanup();
				if (true) return;
			}
			// For example, a 500 reply whose payload carries no error message ends with error code
			// 500 and the HTTP description. If that description is blank, the payload text becomes
			// the message.
			AV12LexAnalysisResponse.gxTpr_Error_code = AV16Response.gxTpr_Status;
			AV12LexAnalysisResponse.gxTpr_Error_msg = AV16Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12LexAnalysisResponse.gxTpr_Error_msg)) )
			{
				cleanup();
				if (true) return;
			}
			AV12LexAnalysisResponse.gxTpr_Error_msg = AV16Response.gxTpr_Payload;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
			if (true) return;
		}

		/// <summary>
		/// Creates fresh request, response and map objects on each call to execute, so no headers
		/// or parameters carry over between runs on one instance.
		/// </summary>
		public override void initialize( )
		{
			AV12LexAnalysisResponse = new SdtLexAnalysisResponse(context);
			AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV9Exception = "";
			AV14Parameters = new PrireNor();
			AV11Headers = new PrireNor();
			AV10Forms = new PrireNor();
			AV13LocalFiles = new PrireNor();
			AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV18text ;
		private string AV8apiKey ;
		private string AV17secretKey ;
		private string AV9Exception ;
		private PrireNor AV10Forms ;
		private PrireNor AV13LocalFiles ;
		private PrireNor AV14Parameters ;
		private PrireNor AV11Headers ;
		private SdtLexAnalysisResponse AV12LexAnalysisResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtLexAnalysisResponse aP3_LexAnalysisResponse ;
	}

}
