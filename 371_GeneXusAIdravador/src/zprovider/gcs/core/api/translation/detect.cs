/*
 * Asks the GCS translation service which language a text is in and returns the parsed answer,
 * recording any failure in the response's Error status and message. execute stores the text and
 * key, resets state through initialize, and runs ExecutePrivate. ExecutePrivate validates the
 * inputs, builds a request for callapi, reshapes the payload and parses it. Every exit from
 * ExecutePrivate passes through cleanup. The response object is both the result and the error
 * carrier, so validation and HTTP failures come back in its Error fields.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.http;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.translation
{
	public class detect : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads data stores; IsMain true makes cleanup
		/// close the connections later.
		/// </summary>
		public detect( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves its connections open at cleanup.
		/// </summary>
		public detect( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							string aP1_key ,
							out SdtDetectLanguageResponse aP2_DetectLanguageResponse )
		{
			this.AV18text = aP0_text;
			this.AV13key = aP1_key;
			this.AV19DetectLanguageResponse = new SdtDetectLanguageResponse(context) ;
			initialize();
			ExecutePrivate();
			aP2_DetectLanguageResponse=this.AV19DetectLanguageResponse;
		}

		/// <summary>
		/// Returns the field rather than the out value; both refer to the same response after
		/// execute.
		/// </summary>
		public SdtDetectLanguageResponse executeUdp( string aP0_text ,
													string aP1_key )
		{
			execute(aP0_text, aP1_key, out aP2_DetectLanguageResponse);
			return AV19DetectLanguageResponse;
		}

		public void executeSubmit( string aP0_text ,
									string aP1_key ,
									out SdtDetectLanguageResponse aP2_DetectLanguageResponse )
		{
			this.AV18text = aP0_text;
			this.AV13key = aP1_key;
			this.AV19DetectLanguageResponse = new SdtDetectLanguageResponse(context) ;
			SubmitImpl();
			aP2_DetectLanguageResponse=this.AV19DetectLanguageResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV16Request.gxTpr_Api = "Detect";
			AV16Request.gxTpr_Catalog = "Translation";
			AV16Request.gxTpr_Provider = "GCS";
			AV16Request.gxTpr_Credentials.gxTpr_Key = AV13key;
			// RTrim before the emptiness test makes an all-space key count as missing; the key is
			// checked before the text, so when both are blank the status is GXAI4000.
			if ( ! (! String.IsNullOrEmpty(StringUtil.RTrim( AV13key))) )
			{
				AV8Exception = "GXAI4000";
				AV19DetectLanguageResponse.gxTpr_Error.gxTpr_Status = AV8Exception;
				AV19DetectLanguageResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription( context,(String)(AV8Exception)), "");
				cleanup();
				return  ;
			}
			if ( ! (! String.IsNullOrEmpty(StringUtil.RTrim( AV18text))) )
			{
				AV8Exception = "GXAI4001";
				AV19DetectLanguageResponse.gxTpr_Error.gxTpr_Status = AV8Exception;
				AV19DetectLanguageResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription( context,(String)(AV8Exception)), "");
				cleanup();
				return  ;
			}
			// Key and text travel as form fields; the other three collections are serialized as
			// created in initialize, with nothing set on them.
			AV9Forms.Set("q", AV18text);
			AV9Forms.Set("key", AV13key);
			AV16Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
			AV16Request.gxTpr_Headers = AV10Headers.ToJSonString();
			AV16Request.gxTpr_Forms = AV9Forms.ToJSonString();
			AV16Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
			GXt_SdtResponse1 = AV17Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV16Request, out GXt_SdtResponse1) ;
			AV17Response = GXt_SdtResponse1;
			// Unwraps one level of nesting where whitespace separates the brackets: "[", newline,
			// [{"language":"en"}], newline, "]" becomes [{"language":"en"}]; (?s) lets the inner
			// match span lines, and with no whitespace between the brackets nothing changes.
			AV17Response.gxTpr_Payload = GxRegex.Replace(AV17Response.gxTpr_Payload, "(?sm)\\[\\s+(\\[.*?\\])\\s+\\]", "$1");
			// Parsed before the status check, so on failure the service's own error body, if any,
			// fills Error.
			AV19DetectLanguageResponse.FromJSonString( AV17Response.gxTpr_Payload, null);
			if ( AV17Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// A message taken from the service's error body is kept as it is.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19DetectLanguageResponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			// Otherwise the HTTP status becomes the text status, e.g. 403 is formatted to width 8
			// with no decimals and trimmed to "403"; the description becomes the message.
			AV19DetectLanguageResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Response.gxTpr_Status), 8, 0));
			AV19DetectLanguageResponse.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19DetectLanguageResponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			// With no description either, the raw payload is the last fallback message.
			AV19DetectLanguageResponse.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Payload;
			cleanup();
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
				;
			}
			ExitApp();
		}

		/// <summary>
		/// Also replaces the response created in execute, so each run starts from a fresh request,
		/// response and set of collections.
		/// </summary>
		public override void initialize( )
		{
			AV19DetectLanguageResponse = new SdtDetectLanguageResponse(context);
			AV16Request = new SdtRequest(context);
			AV8Exception = "";
			AV9Forms = new PrireNor();
			AV15Parameters = new PrireNor();
			AV10Headers = new PrireNor();
			AV14LocalFiles = new PrireNor();
			AV17Response = new SdtResponse(context);
			GXt_SdtResponse1 = new SdtResponse(context);
		}

		private string AV18text ;
		private string AV13key ;
		private string AV8Exception ;
		private PrireNor AV15Parameters ;
		private PrireNor AV10Headers ;
		private PrireNor AV14LocalFiles ;
		private PrireNor AV9Forms ;
		private SdtDetectLanguageResponse AV19DetectLanguageResponse ;
		private SdtRequest AV16Request ;
		private SdtResponse AV17Response ;
		private SdtResponse GXt_SdtResponse1 ;
		private SdtDetectLanguageResponse aP2_DetectLanguageResponse ;
	}
}
