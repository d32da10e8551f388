/*
 * Handles one text-translation request: it validates the caller's text, target language and
 * credentials, builds a signed form-encoded request, sends it through callapi and turns the reply
 * into an SdtTextTranslationResponse. execute and executeSubmit copy the arguments into the AV
 * fields, and ExecutePrivate then reads them. Every exit path from ExecutePrivate, including each
 * validation failure, goes through cleanup. Errors never throw; they come back in the response's
 * Code and Msg, either as a GXAI code with its domain message or as the provider's or the HTTP
 * layer's own code and message.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.machinetranslation
{
	/// <summary>
	/// DravaDor.texttranslation
	/// </summary>
	public class texttranslation : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Time elapsed since 1970-01-01 UTC, as returned by TDiff; it is sent as the time_stamp
		/// field.
		/// </summary>
		private long AV23timestamp ;
		private string AV19source ;
		private string AV20target ;
		/// <summary>
		/// Temporary that receives the sign from getreqsign's out parameter before it is copied
		/// into AV18sign.
		/// </summary>
		private string GXt_char1 ;
		private string AV21text ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV10Exception ;
		private string AV18sign ;
		private string AV15queryString ;
		private GeneXus.Utils.PrireNor AV11Forms ;
		private GeneXus.Utils.PrireNor AV13LocalFiles ;
		private GeneXus.Utils.PrireNor AV14Parameters ;
		private GeneXus.Utils.PrireNor AV12Headers ;
		private SdtTextTranslationResponse AV22TextTranslationResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
		/// <summary>
		/// Temporary that receives callapi's out response before it is copied into AV17Response.
		/// </summary>
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
		private SdtTextTranslationResponse aP5_TextTranslationResponse ;

		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores, and IsMain
		/// = true makes cleanup close that context's connections.
		/// </summary>
		public texttranslation( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true ;
		   context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested call: it reuses the caller's context, and IsMain = false leaves the caller's
		/// connections open in cleanup.
		/// </summary>
		public texttranslation( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_text ,
							 string aP1_source ,
							 string aP2_target ,
							 string aP3_appId ,
							 string aP4_appKey ,
							 out SdtTextTranslationResponse aP5_TextTranslationResponse )
		{
			this.AV21text = aP0_text;
			this.AV19source = aP1_source;
			this.AV20target = aP2_target;
			this.AV8appId = aP3_appId;
			this.AV9appKey = aP4_appKey;
			this.AV22TextTranslationResponse = new SdtTextTranslationResponse(context) ;
			// initialize replaces AV22TextTranslationResponse with a fresh instance, so the object
			// created just above is not the one returned.
			initialize();
			ExecutePrivate();
			aP5_TextTranslationResponse=this.AV22TextTranslationResponse;
		}

		/// <summary>
		/// Same work as execute, but returns the response instead of using an out parameter.
		/// </summary>
		public SdtTextTranslationResponse executeUdp( string aP0_text ,
													  string aP1_source ,
													  string aP2_target ,
													  string aP3_appId ,
													  string aP4_appKey )
		{
			execute(aP0_text, aP1_source, aP2_target, aP3_appId, aP4_appKey, out aP5_TextTranslationResponse);
			return AV22TextTranslationResponse ;
		}

		public void executeSubmit( string aP0_text ,
								   string aP1_source ,
								   string aP2_target ,
								   string aP3_appId ,
								   string aP4_appKey ,
								   out SdtTextTranslationResponse aP5_TextTranslationResponse )
		{
			this.AV21text = aP0_text;
			this.AV19source = aP1_source;
			this.AV20target = aP2_target;
			this.AV8appId = aP3_appId;
			this.AV9appKey = aP4_appKey;
			this.AV22TextTranslationResponse = new SdtTextTranslationResponse(context) ;
			SubmitImpl();
			aP5_TextTranslationResponse=this.AV22TextTranslationResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV16Request.gxTpr_Api = "TextTranslation";
			AV16Request.gxTpr_Catalog = "NaturalLanguageProcessing";
			AV16Request.gxTpr_Provider = "TCN";
			// Fails with GXAI4000 when either the app key or the app id is empty or only trailing
			// blanks after RTrim.
			if ( ! (!string.IsNullOrEmpty(StringUtil.RTrim( AV9appKey)) && !string.IsNullOrEmpty(StringUtil.RTrim( AV8appId))) )
			{
				AV10Exception = "GXAI4000";
				AV22TextTranslationResponse.gxTpr_Code = AV10Exception;
				AV22TextTranslationResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
				cleanup();
				return  ;
			}
			// The double negation means this branch runs when the text is empty after RTrim.
			if ( ! !string.IsNullOrEmpty(StringUtil.RTrim( AV21text)) )
			{
				AV10Exception = "GXAI4001";
				AV22TextTranslationResponse.gxTpr_Code = AV10Exception;
				AV22TextTranslationResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
				cleanup();
				return  ;
			}
			// A text of 1025 characters fails here; exactly 1024 passes.
			if ( ! ( StringUtil.Len( AV21text) <= 1024 ) )
			{
				AV10Exception = "GXAI4001";
				AV22TextTranslationResponse.gxTpr_Code = AV10Exception;
				AV22TextTranslationResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
				AV22TextTranslationResponse.gxTpr_Msg += ". Up to 1024 characters" ;
				cleanup();
				return  ;
			}
			// Runs when the target language is empty; the source language may be blank, because it
			// defaults to "auto" below.
			if ( ! !string.IsNullOrEmpty(StringUtil.RTrim( AV20target)) )
			{
				AV10Exception = "GXAI4004";
				AV22TextTranslationResponse.gxTpr_Code = AV10Exception;
				AV22TextTranslationResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV10Exception), "");
				cleanup();
				return  ;
			}
			AV23timestamp = DateTimeUtil.TDiff( DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0)) ;
			AV14Parameters.Set("app_id", AV8appId);
			// A blank source becomes "auto"; any other value is passed through unchanged.
			AV14Parameters.Set("source", (string.IsNullOrEmpty(StringUtil.RTrim( AV19source)) ? "auto" : AV19source));
			AV14Parameters.Set("target", AV20target);
			AV14Parameters.Set("text", AV21text);
			// Str pads the number to 15 characters and Trim strips the padding, so only the digits
			// are sent.
			AV14Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( AV23timestamp, 15, 0)));
			// The nonce is a new GUID with its dashes removed, giving 32 hex characters per call.
			AV14Parameters.Set("nonce_str", StringUtil.StringReplace( System.Guid.NewGuid().ToString(), "-", ""));
			GXt_char1 = AV18sign;
			// getreqsign receives all six fields and the app key, and returns both the query
			// string and the sign, so it must run before the parameters are reset below.
			new GeneXus.AI.dravador.zprovider.tcn.core.utils.getreqsign(context ).execute(  AV14Parameters,  AV9appKey, out  AV15queryString, out  GXt_char1) ;
			AV18sign = GXt_char1;
			// The signed fields travel in the body, so the Parameters collection is reloaded from
			// an empty JSON object before it is serialized into the request.
			AV14Parameters.FromJSonString("{}", null);
			AV12Headers.Set("Content-Type", "application/x-www-form-urlencoded");
			// Body example: a query string "app_id=1&..." becomes "app_id=1&...&sign=" followed by
			// the computed sign.
			AV16Request.gxTpr_Body = AV15queryString+"&sign="+AV18sign;
			AV16Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
			AV16Request.gxTpr_Headers = AV12Headers.ToJSonString();
			AV16Request.gxTpr_Forms = AV11Forms.ToJSonString();
			AV16Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
			GXt_SdtResponse2 = AV17Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV16Request, out  GXt_SdtResponse2) ;
			AV17Response = GXt_SdtResponse2;
			// The payload is parsed before the status is checked, so a provider ret and msg are
			// available even on failure.
			AV22TextTranslationResponse.FromJSonString(AV17Response.gxTpr_Payload, null);
			// Success needs both HTTP 200 and a provider ret of 0; the parsed response is returned
			// as is.
			if ( AV17Response.gxTpr_Status == 200 && AV22TextTranslationResponse.gxTpr_Ret == 0 )
			{
				cleanup();
				return  ;
			}
			// When the provider sent a message, Code becomes its ret as text; for example, ret
			// 16389 gives Code "16389".
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV22TextTranslationResponse.gxTpr_Msg)) )
			{
				AV22TextTranslationResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV22TextTranslationResponse.gxTpr_Ret, 15, 0));
				cleanup();
				return  ;
			}
			// With no provider message, the HTTP status becomes the code, e.g. 500 gives "500",
			// and the HTTP description becomes the message.
			AV22TextTranslationResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV17Response.gxTpr_Status, 8, 0));
			AV22TextTranslationResponse.gxTpr_Msg = AV17Response.gxTpr_Description;
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV22TextTranslationResponse.gxTpr_Msg)) )
			{
				cleanup();
				return  ;
			}
			// Last fallback: with both messages blank, the raw payload is returned as the message.
			AV22TextTranslationResponse.gxTpr_Msg = AV17Response.gxTpr_Payload;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Runs after CloseCursors and the optional connection close.
			ExitApp();
		}

		/// <summary>
		/// Gives every working object a fresh instance so that no state from an earlier call is
		/// carried into ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV22TextTranslationResponse = new SdtTextTranslationResponse(context);
			AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV14Parameters = new GeneXus.Utils.PrireNor();
			AV18sign = "";
			GXt_char1 = "";
			AV15queryString = "";
			AV12Headers = new GeneXus.Utils.PrireNor();
			AV11Forms = new GeneXus.Utils.PrireNor();
			AV13LocalFiles = new GeneXus.Utils.PrireNor();
			AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}
	}
}
