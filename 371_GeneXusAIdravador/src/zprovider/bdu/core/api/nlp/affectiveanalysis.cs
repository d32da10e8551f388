/*
 * Runs a sentiment classification call for a piece of text and returns the parsed result, or an
 * error code and message. execute stores the inputs and resets working state through initialize.
 * ExecutePrivate then validates credentials and text, builds a JSON request, sends it with callapi
 * and decodes the payload into the response object. Every exit path goes through cleanup, and the
 * shared response field is what execute hands back.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.nlp
{
	public class affectiveanalysis : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and, being main, closes connections
		/// in cleanup.
		/// </summary>
		public affectiveanalysis( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry point: it shares the caller's context, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public affectiveanalysis( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_apiKey ,
							 string aP2_secretKey ,
							 out SdtAffectiveResponse aP3_AffectiveResponse )
		{
			this.AV18text = aP0_text;
			this.AV9apiKey = aP1_apiKey;
			this.AV17secretKey = aP2_secretKey;
			this.AV8AffectiveResponse = new SdtAffectiveResponse(context) ;
			initialize();
			ExecutePrivate();
			aP3_AffectiveResponse=this.AV8AffectiveResponse;
		}

		/// <summary>
		/// Returns the same object that execute wrote to the out field.
		/// </summary>
		public SdtAffectiveResponse executeUdp( string aP0_text ,
												string aP1_apiKey ,
												string aP2_secretKey )
		{
			execute(aP0_text, aP1_apiKey, aP2_secretKey, out aP3_AffectiveResponse);
			return AV8AffectiveResponse ;
		}

		/// <summary>
		/// Queues the run through SubmitImpl instead of calling ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_text ,
								   string aP1_apiKey ,
								   string aP2_secretKey ,
								   out SdtAffectiveResponse aP3_AffectiveResponse )
		{
			this.AV18text = aP0_text;
			this.AV9apiKey = aP1_apiKey;
			this.AV17secretKey = aP2_secretKey;
			this.AV8AffectiveResponse = new SdtAffectiveResponse(context) ;
			SubmitImpl();
			aP3_AffectiveResponse=this.AV8AffectiveResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV15Request.gxTpr_Api = "SentimentClassify";
			AV15Request.gxTpr_Catalog = "NLP";
			AV15Request.gxTpr_Provider = "BDU";
			AV15Request.gxTpr_Credentials.gxTpr_Username = AV9apiKey;
			AV15Request.gxTpr_Credentials.gxTpr_Password = AV17secretKey;
			// Both keys must be non-blank after trailing spaces are trimmed. If either one is
			// missing, the run ends before any request is sent.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9apiKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV17secretKey)) ) )
			{
				AV10Exception = "GXAI4000";
				// Strips the GXAI prefix and parses the rest, so GXAI4000 becomes error code 4000.
				// The message text comes from the domain description for the same code.
				AV8AffectiveResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
				AV8AffectiveResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV10Exception), "");
				cleanup();
				if (true) return;
			}
			// Blank or whitespace-only text yields GXAI4001, that is error code 4001.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18text)) )
			{
				AV10Exception = "GXAI4001";
				AV8AffectiveResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
				AV8AffectiveResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV10Exception), "");
				cleanup();
				if (true) return;
			}
			AV14Parameters.Set("Authorization", "AccessToken");
			AV14Parameters.Set("access_token", "{token}");
			// The GBK content type header and the GXAI_SAVE_AS parameter are set together.
			AV14Parameters.Set("GXAI_SAVE_AS", "gbk");
			AV12Headers.Set("Content-Type", "application/json; charset=GBK");
			AV15Request.gxTpr_Body = "{";
			AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "   \"text\":\"%text\"";
			AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "}";
			// Escapes the text before substitution so quotes and backslashes cannot break the
			// JSON. An input of say "hi" becomes say \"hi\" inside the text value.
			AV15Request.gxTpr_Body = StringUtil.StringReplace( AV15Request.gxTpr_Body, "%text", System.Web.HttpUtility.JavaScriptStringEncode( AV18text));
			AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
			AV15Request.gxTpr_Headers = AV12Headers.ToJSonString();
			AV15Request.gxTpr_Forms = AV11Forms.ToJSonString();
			AV15Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
			GXt_SdtResponse1 = AV16Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV15Request, out  GXt_SdtResponse1) ;
			AV16Response = GXt_SdtResponse1;
			// Decodes the payload first, so a service error code inside the body is visible to the
			// checks below.
			AV8AffectiveResponse.FromJSonString(AV16Response.gxTpr_Payload, null);
			// Success needs both HTTP 200 and a zero error code from the payload.
			if ( ( AV16Response.gxTpr_Status == 200 ) && ( AV8AffectiveResponse.gxTpr_Error_code == 0 ) )
			{
				cleanup();
				if (true) return;
			}
			// A service-supplied message is kept as is, together with its own code.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AffectiveResponse.gxTpr_Error_msg)) )
			{
				cleanup();
				if (true) return;
			}
			// Otherwise the HTTP status and description replace the code and message. If the
			// description is blank too, the raw payload becomes the message.
			AV8AffectiveResponse.gxTpr_Error_code = AV16Response.gxTpr_Status;
			AV8AffectiveResponse.gxTpr_Error_msg = AV16Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AffectiveResponse.gxTpr_Error_msg)) )
			{
				cleanup();
				if (true) return;
			}
			AV8AffectiveResponse.gxTpr_Error_msg = AV16Response.gxTpr_Payload;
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
		/// Allocates the request, the response and the four name-value maps that are serialized
		/// into the request's parameters, headers, forms and local files.
		/// </summary>
		public override void initialize( )
		{
			AV8AffectiveResponse = new SdtAffectiveResponse(context);
			AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV14Parameters = new PrireNor();
			AV12Headers = new PrireNor();
			AV11Forms = new PrireNor();
			AV13LocalFiles = new PrireNor();
			AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string AV18text ;
		private string AV9apiKey ;
		private string AV17secretKey ;
		private string AV10Exception ;
		private PrireNor AV11Forms ;
		private PrireNor AV13LocalFiles ;
		private PrireNor AV14Parameters ;
		private PrireNor AV12Headers ;
		private SdtAffectiveResponse AV8AffectiveResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		private SdtAffectiveResponse aP3_AffectiveResponse ;
	}

}
