/*
 * Sends a base-64 image to the TCN face detection and analysis API and returns the parsed
 * SdtFaceDetectionResponse. The procedure checks the credentials and the image, builds a signed
 * form-encoded body, sends it through the shared callapi procedure, and fills the response from
 * the returned payload. Validation and API failures are reported through the response's Code and
 * Msg fields. Each exit path goes through cleanup. Working state lives in fields that initialize
 * recreates.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition
{
	public class facedetectionandanalysis : GXProcedure
	{
		/// <summary>
		/// Standalone use: it creates its own context, loads data stores and sets IsMain, so
		/// cleanup also closes connections.
		/// </summary>
		public facedetectionandanalysis( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested use: it shares the caller's context, and IsMain false leaves the caller's
		/// connections open in cleanup.
		/// </summary>
		public facedetectionandanalysis( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The response assigned here is replaced inside initialize, so the instance returned is
		/// the one initialize creates and ExecutePrivate fills.
		/// </summary>
		public void execute( string aP0_imageBase64 ,
							 short aP1_recMode ,
							 string aP2_appId ,
							 string aP3_appKey ,
							 out SdtFaceDetectionResponse aP4_FaceDetectionResponse )
		{
			this.AV14imageBase64 = aP0_imageBase64;
			this.AV18recMode = aP1_recMode;
			this.AV8appId = aP2_appId;
			this.AV9appKey = aP3_appKey;
			this.AV11FaceDetectionResponse = new SdtFaceDetectionResponse(context) ;
			initialize();
			ExecutePrivate();
			aP4_FaceDetectionResponse=this.AV11FaceDetectionResponse;
		}

		/// <summary>
		/// Runs execute and returns the response field, giving a single return value instead of an
		/// out parameter.
		/// </summary>
		public SdtFaceDetectionResponse executeUdp( string aP0_imageBase64 ,
													short aP1_recMode ,
													string aP2_appId ,
													string aP3_appKey )
		{
			execute(aP0_imageBase64, aP1_recMode, aP2_appId, aP3_appKey, out aP4_FaceDetectionResponse);
			return AV11FaceDetectionResponse ;
		}

		/// <summary>
		/// Stores the same inputs but hands the run to SubmitImpl instead of calling initialize and
		/// ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_imageBase64 ,
								   short aP1_recMode ,
								   string aP2_appId ,
								   string aP3_appKey ,
								   out SdtFaceDetectionResponse aP4_FaceDetectionResponse )
		{
			this.AV14imageBase64 = aP0_imageBase64;
			this.AV18recMode = aP1_recMode;
			this.AV8appId = aP2_appId;
			this.AV9appKey = aP3_appKey;
			this.AV11FaceDetectionResponse = new SdtFaceDetectionResponse(context) ;
			SubmitImpl();
			aP4_FaceDetectionResponse=this.AV11FaceDetectionResponse;
		}

		protected override void ExecutePrivate( )
		{
			// Labels the outgoing request with API, catalog and provider names for callapi.
			this.AV19Request.gxTpr_Api = "FaceDetectionAndAnalysis";
			this.AV19Request.gxTpr_Catalog = "FaceRecognition";
			this.AV19Request.gxTpr_Provider = "TCN";
			// RTrim makes a blank or whitespace-only appId or appKey count as missing, which gives
			// error GXAI4000. The message text comes from the domain exception description.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV9appKey))||String.IsNullOrEmpty(StringUtil.RTrim( AV8appId))))
			{
				this.AV10Exception = "GXAI4000";
				this.AV11FaceDetectionResponse.gxTpr_Code = AV10Exception;
				this.AV11FaceDetectionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV10Exception)), "");
				cleanup();
				return  ;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14imageBase64)))
			{
				this.AV10Exception = "GXAI4018";
				this.AV11FaceDetectionResponse.gxTpr_Code = AV10Exception;
				this.AV11FaceDetectionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV10Exception)), "");
				cleanup();
				return  ;
			}
			// The image must be whole groups of four base-64 characters, with the last group
			// optionally padded by "=" or "==". Line breaks, spaces, "-" and "_" fail the check,
			// and so does a length that is not a multiple of 4: "abcd" passes, "abc" fails.
			if ( ! GxRegex.IsMatch(AV14imageBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$"))
			{
				this.AV10Exception = "GXAI4019";
				this.AV11FaceDetectionResponse.gxTpr_Code = AV10Exception;
				this.AV11FaceDetectionResponse.gxTpr_Msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV10Exception)), "");
				AV11FaceDetectionResponse.gxTpr_Msg = AV11FaceDetectionResponse.gxTpr_Msg + ". Not base-64 encoded";
				cleanup();
				return  ;
			}
			// Seconds elapsed from 1970-01-01 00:00:00 to the current UTC time, used as the
			// request's time_stamp.
			AV22timestamp = DateTimeUtil.TDiff( DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), context.localUtil.YMDHMSMToT( 1970, 1, 1, 0, 0, 0, 0));
			this.AV16Parameters.Set("app_id", AV8appId);
			this.AV16Parameters.Set("image", AV14imageBase64);
			// Formats mode with no decimals and trims it, so 1 becomes "1". time_stamp is
			// formatted the same way at width 15.
			this.AV16Parameters.Set("mode", StringUtil.Trim( StringUtil.Str( (decimal)(AV18recMode), 4, 0)));
			this.AV16Parameters.Set("time_stamp", StringUtil.Trim( StringUtil.Str( (decimal)(AV22timestamp), 15, 0)));
			// A new GUID with its hyphens removed, so the nonce differs on every call.
			this.AV16Parameters.Set("nonce_str", StringUtil.StringReplace( System.Guid.NewGuid().ToString(), "-", ""));
			GXt_char1 = AV21sign;
			// getreqsign builds the query string from these parameters and a signature using
			// appKey. Both come back as out values, the signature through the GXt_char1 temporary.
			new GeneXus.AI.dravador.zprovider.tcn.core.utils.getreqsign(context ).execute( AV16Parameters, AV9appKey, out  AV17queryString, out  GXt_char1) ;
			AV21sign = GXt_char1;
			// Clears the parameters after signing, so the signed values travel only in the body.
			AV16Parameters.FromJSonString("{}", null);
			AV13Headers.Set("Content-Type", "application/x-www-form-urlencoded");
			// The signature goes last in the body, after the query string it was computed from.
			AV19Request.gxTpr_Body = AV17queryString+"&sign="+AV21sign;
			AV19Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV19Request.gxTpr_Headers = AV13Headers.ToJSonString();
			AV19Request.gxTpr_Forms = AV12Forms.ToJSonString();
			AV19Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			GXt_SdtResponse2 = AV20Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV19Request, out  GXt_SdtResponse2) ;
			AV20Response = GXt_SdtResponse2;
			// The payload is parsed before the status is checked, so ret and msg from the provider
			// are available on the error paths too.
			AV11FaceDetectionResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
			// Success needs both HTTP status 200 and ret 0. Code and Msg are then left as parsed.
			if ( ( AV20Response.gxTpr_Status == 200 ) && ( AV11FaceDetectionResponse.gxTpr_Ret == 0 ) )
			{
				cleanup();
				return  ;
			}
			// When the provider sent a message, Code becomes ret as text (ret 12 gives "12") and
			// Msg is kept.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11FaceDetectionResponse.gxTpr_Msg)) )
			{
				AV11FaceDetectionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV11FaceDetectionResponse.gxTpr_Ret), 15, 0));
				cleanup();
				return  ;
			}
			else
			{
				// With no provider message, Code is the HTTP status and Msg its description. A
				// status of 500 with an empty description gives Code "500" and the raw payload as
				// Msg.
				AV11FaceDetectionResponse.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV20Response.gxTpr_Status), 8, 0));
				AV11FaceDetectionResponse.gxTpr_Msg = AV20Response.gxTpr_Description;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11FaceDetectionResponse.gxTpr_Msg)) )
				{
					cleanup();
					return  ;
				}
				AV11FaceDetectionResponse.gxTpr_Msg = AV20Response.gxTpr_Payload;
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then exits.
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
		/// Fresh objects on every run keep headers, parameters and responses from carrying over
		/// between calls on one instance.
		/// </summary>
		public override void initialize( )
		{
			AV11FaceDetectionResponse = new SdtFaceDetectionResponse(context);
			AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV16Parameters = new PrireNor();
			AV21sign = "";
			GXt_char1 = "";
			AV17queryString = "";
			AV13Headers = new PrireNor();
			AV12Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private short AV18recMode ;
		private long AV22timestamp ;
		private string GXt_char1 ;
		private string AV14imageBase64 ;
		private string AV8appId ;
		private string AV9appKey ;
		private string AV10Exception ;
		private string AV21sign ;
		private string AV17queryString ;
		private PrireNor AV12Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV16Parameters ;
		private PrireNor AV13Headers ;
		private SdtFaceDetectionResponse AV11FaceDetectionResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
		private SdtFaceDetectionResponse aP4_FaceDetectionResponse ;
	}

}
