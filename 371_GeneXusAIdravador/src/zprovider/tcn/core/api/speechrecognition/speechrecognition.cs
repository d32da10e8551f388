/*
 * Validates a speech-recognition request, signs it and sends it through the shared HTTP caller,
 * then fills an SdtSpeechRecognitionResponse from the reply. execute and executeSubmit copy the
 * five string inputs into fields. execute then runs initialize and ExecutePrivate, which checks
 * credentials, audio, format and rate in that order and stops at the first failure with a GXAI
 * code and a looked-up message. When every check passes, getreqsign builds the signed form body,
 * callapi posts it and the payload is parsed. Every exit from ExecutePrivate goes through cleanup.
 */
using System;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.tcn.core.api.speechrecognition
{
	public class speechrecognition : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it owns a fresh context and loads its data stores, so IsMain is true
		/// and cleanup closes that context's connections.
		/// </summary>
		public speechrecognition( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and cleanup leaves the shared
		/// connections open.
		/// </summary>
		public speechrecognition( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize runs after the inputs are stored and builds a new response object, so the
		/// object handed back in aP5 is the one ExecutePrivate filled.
		/// </summary>
		public void execute( string aP0_audioBase64 ,
		                     string aP1_format ,
		                     string aP2_rate ,
		                     string aP3_appId ,
		                     string aP4_appKey ,
		                     out SdtSpeechRecognitionResponse aP5_SpeechRecognitionResponse )
		{
			this.AV10audioBase64 = aP0_audioBase64;
			this.AV12format = aP1_format;
			this.AV18rate = aP2_rate;
			this.AV8appId = aP3_appId;
			this.AV9appKey = aP4_appKey;
			this.AV22SpeechRecognitionResponse = new SdtSpeechRecognitionResponse(context) ;
			initialize();
			ExecutePrivate();
			aP5_SpeechRecognitionResponse=this.AV22SpeechRecognitionResponse;
		}

		/// <summary>
		/// Returns the response directly instead of through an out parameter.
		/// </summary>
		public SdtSpeechRecognitionResponse executeUdp( string aP0_audioBase64 ,
		                                                string aP1_format ,
		                                                string aP2_rate ,
		                                                string aP3_appId ,
		                                                string aP4_appKey )
		{
			execute(aP0_audioBase64, aP1_format, aP2_rate, aP3_appId, aP4_appKey, out aP5_SpeechRecognitionResponse);
			return AV22SpeechRecognitionResponse ;
		}

		public void executeSubmit( string aP0_audioBase64 ,
		                           string aP1_format ,
		                           string aP2_rate ,
		                           string aP3_appId ,
		                           string aP4_appKey ,
		                           out SdtSpeechRecognitionResponse aP5_SpeechRecognitionResponse )
		{
			this.AV10audioBase64 = aP0_audioBase64;
			this.AV12format = aP1_format;
			this.AV18rate = aP2_rate;
			this.AV8appId = aP3_appId;
			this.AV9appKey = aP4_appKey;
			this.AV22SpeechRecognitionResponse = new SdtSpeechRecognitionResponse(context) ;
			SubmitImpl();
			aP5_SpeechRecognitionResponse=this.AV22SpeechRecognitionResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV19Request.gxTpr_Api = "SpeechRecognition";
			AV19Request.gxTpr_Catalog = "ArtificialAudioIntelligence";
			AV19Request.gxTpr_Provider = "TCN";
			// Whitespace-only values count as empty because RTrim runs before the comparison.
			// Missing credentials are reported before the audio is checked.
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV9appKey), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV8appId), "") == 0 ) )
			{
				AV11Exception = "GXAI4000";
				AV22SpeechRecognitionResponse.gxTpr_Code = AV11Exception;
				AV22SpeechRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				cleanup();
				return  ;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV10audioBase64), "") == 0 )
			{
				AV11Exception = "GXAI4018";
				AV22SpeechRecognitionResponse.gxTpr_Code = AV11Exception;
				AV22SpeechRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				cleanup();
				return  ;
			}
			// Accepts only padded base64 whose length is a multiple of 4, for example "QUJD" or
			// "RENRETIA=", while "RENRETIA" is rejected; whitespace or line breaks inside the string also
			// fail.
			if ( ! (GxRegex.IsMatch(AV10audioBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$")) )
			{
				AV11Exception = "GXAI4019";
				AV22SpeechRecognitionResponse.gxTpr_Code = AV11Exception;
				AV22SpeechRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				AV22SpeechRecognitionResponse.gxTpr_Msg += ". Not base-64 encoded";
				cleanup();
				return  ;
			}
			// The format must be exactly one character from 1 to 4, so "01" or "1 " fail. The %1
			// placeholder in the message is replaced by the parameter name.
			if ( ! (GxRegex.IsMatch(AV12format,"^(1|2|3|4)$")) )
			{
				AV11Exception = "GXAI4101";
				AV22SpeechRecognitionResponse.gxTpr_Code = AV11Exception;
				AV22SpeechRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				AV22SpeechRecognitionResponse.gxTpr_Msg = StringUtil.StringReplace( AV22SpeechRecognitionResponse.gxTpr_Msg, "%1", "&format");
				AV22SpeechRecognitionResponse.gxTpr_Msg += ". Expected values 1/2/3/4 (pcm/wav/amr/sil)";
				cleanup();
				return  ;
			}
			// Rate is optional: a blank rate passes and is then left out of the signed parameters,
			// and any other value must be exactly 8000 or 16000.
			if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV18rate)) || GxRegex.IsMatch(AV18rate,"^(8000|16000)$")) ) )
			{
				AV11Exception = "GXAI4101";
				AV22SpeechRecognitionResponse.gxTpr_Code = AV11Exception;
				AV22SpeechRecognitionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV11Exception), "");
				AV22SpeechRecognitionResponse.gxTpr_Msg = StringUtil.StringReplace( AV22SpeechRecognitionResponse.gxTpr_Msg, "%1", "&rate");
				AV22SpeechRecognitionResponse.gxTpr_Msg += ". Expected values 8000/16000 (KHz)";
				cleanup();
				return  ;
			}
			// Seconds elapsed since the Unix epoch in UTC, later written with no decimals and
			// trimmed, e.g. 1700000000 becomes "1700000000".
			AV23timestamp = DateTimeUtil.TDiff( DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0));
			AV16Parameters.Set("app_id", AV8appId);
			AV16Parameters.Set("format", AV12format);
			AV16Parameters.Set("speech", AV10audioBase64);
			AV16Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( (decimal)(AV23timestamp), 15, 0)));
			// A GUID with its hyphens removed gives a new 32-character hex nonce on each call.
			AV16Parameters.Set("nonce_str", StringUtil.StringReplace( Guid.NewGuid().ToString(), "-", ""));
			if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV18rate))) ) )
			{
				AV16Parameters.Set("rate", AV18rate);
			}
			GXt_char1 = AV21sign;
			// getreqsign reads every parameter set above together with the app key and returns
			// both the encoded query string and its signature, so each signed field must be set
			// before this call.
			new GeneXus.AI.dravador.zprovider.tcn.core.utils.getreqsign(context ).execute( AV16Parameters,  AV9appKey, out  AV17queryString, out  GXt_char1) ;
			AV21sign = GXt_char1;
			// Parameters are emptied after signing, so the values travel only in the form-encoded
			// body and the Parameters field serializes as an empty object.
			AV16Parameters.FromJSonString("{}", null);
			AV14Headers.Set("Content-Type", "application/x-www-form-urlencoded");
			AV19Request.gxTpr_Body = AV17queryString + "&sign=" + AV21sign;
			AV19Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV19Request.gxTpr_Headers = AV14Headers.ToJSonString();
			AV19Request.gxTpr_Forms = AV13Forms.ToJSonString();
			AV19Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			GXt_SdtResponse2 = AV20Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV19Request, out  GXt_SdtResponse2) ;
			AV20Response = GXt_SdtResponse2;
			// The payload is parsed even on HTTP errors, so provider fields such as ret and msg
			// may already be set when the status is checked.
			AV22SpeechRecognitionResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
			// Success needs both HTTP 200 and ret 0, and the response is returned as parsed.
			if ( ( AV20Response.gxTpr_Status == 200 ) && ( AV22SpeechRecognitionResponse.gxTpr_Ret == 0 ) )
			{
				cleanup();
				return  ;
			}
			// The provider sent a message, so code becomes ret as text, e.g. ret 16394 gives code
			// "16394".
			if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV22SpeechRecognitionResponse.gxTpr_Msg))) ) )
			{
				AV22SpeechRecognitionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV22SpeechRecognitionResponse.gxTpr_Ret), 15, 0));
				cleanup();
				return  ;
			}
			// With no provider message, the HTTP status and description are used instead, e.g.
			// status 404 with description "Not Found" gives code "404". If the description is
			// blank too, the raw payload becomes the message.
			AV22SpeechRecognitionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV20Response.gxTpr_Status), 8, 0));
			AV22SpeechRecognitionResponse.gxTpr_Msg = AV20Response.gxTpr_Description;
			if ( ! ( (String.IsNullOrEmpty(StringUtil.RTrim( AV22SpeechRecognitionResponse.gxTpr_Msg))) ) )
			{
				cleanup();
				return  ;
			}
			AV22SpeechRecognitionResponse.gxTpr_Msg = AV20Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a context this instance created, then exits
		/// the procedure.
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
		/// Resets every working field so that no value from an earlier call carries over.
		/// </summary>
		public override void initialize( )
		{
			AV22SpeechRecognitionResponse = new SdtSpeechRecognitionResponse(context);
			AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV16Parameters = new PrireNor();
			AV21sign = "";
			GXt_char1 = "";
			AV17queryString = "";
			AV14Headers = new PrireNor();
			AV13Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private long AV23timestamp ;
		private string AV12format ;
		private string GXt_char1 ;
		private string AV10audioBase64 ;
		private string AV18rate ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV11Exception ;
		private string AV21sign ;
		private string AV17queryString ;
		private PrireNor AV13Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV16Parameters ;
		private PrireNor AV14Headers ;
		private SdtSpeechRecognitionResponse AV22SpeechRecognitionResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
		private SdtSpeechRecognitionResponse aP5_SpeechRecognitionResponse ;
	}

}
