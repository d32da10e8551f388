/*
 * Sends an audio file for sentence recognition through the shared callapi procedure and returns a
 * SdtStreamResponse. The execute entry points copy the arguments into fields, and ExecutePrivate
 * checks the inputs in a fixed order. Each failed check writes a numeric status and a localized
 * message, then stops. Once the inputs pass, the code fills the request's parameters, headers,
 * forms and local files as JSON strings and calls callapi. It then parses the payload into the
 * response, and when the call fails it picks the status and message from the payload or the HTTP
 * result. Every exit path goes through cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.stream
{
	public class sentencerecognition : GXProcedure
	{
		String AV10audioPath ;
		String AV12format ;
		String AV9appKey ;
		String AV8accessKey ;
		String AV20secretKey ;
		String AV17regionId ;
		SdtStreamResponse AV21StreamResponse ;
		String AV11Exception ;
		PrireNor AV13Forms ;
		PrireNor AV16Parameters ;
		PrireNor AV15LocalFiles ;
		PrireNor AV14Headers ;
		GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
		GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
		GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
		/// <summary>
		/// Serves only as the out target when executeUdp calls execute.
		/// </summary>
		SdtStreamResponse aP6_StreamResponse ;
		public sentencerecognition( )
		{
			// This instance owns the context it creates, so IsMain is true and cleanup closes its
			// connections.
			context = new Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public sentencerecognition( IGxContext context )
		{
			this.context = context;
			// The caller's context is borrowed, so cleanup leaves its connections open.
			IsMain = false;
		}

		public void execute( String aP0_audioPath ,
							 String aP1_format ,
							 String aP2_appKey ,
							 String aP3_accessKey ,
							 String aP4_secretKey ,
							 String aP5_regionId ,
							 out SdtStreamResponse aP6_StreamResponse )
		{
			this.AV10audioPath = aP0_audioPath;
			this.AV12format = aP1_format;
			this.AV9appKey = aP2_appKey;
			this.AV8accessKey = aP3_accessKey;
			this.AV20secretKey = aP4_secretKey;
			this.AV17regionId = aP5_regionId;
			this.AV21StreamResponse = new SdtStreamResponse(context) ;
			// initialize assigns a new SdtStreamResponse again, so the object returned is the one
			// created there.
			initialize();
			ExecutePrivate();
			aP6_StreamResponse=this.AV21StreamResponse;
		}

		/// <summary>
		/// Wraps execute for callers that want the response as a return value.
		/// </summary>
		public SdtStreamResponse executeUdp( String aP0_audioPath ,
											 String aP1_format ,
											 String aP2_appKey ,
											 String aP3_accessKey ,
											 String aP4_secretKey ,
											 String aP5_regionId )
		{
			execute(aP0_audioPath, aP1_format, aP2_appKey, aP3_accessKey, aP4_secretKey, aP5_regionId, out aP6_StreamResponse);
			return AV21StreamResponse ;
		}

		public void executeSubmit( String aP0_audioPath ,
								   String aP1_format ,
								   String aP2_appKey ,
								   String aP3_accessKey ,
								   String aP4_secretKey ,
								   String aP5_regionId ,
								   out SdtStreamResponse aP6_StreamResponse )
		{
			this.AV10audioPath = aP0_audioPath;
			this.AV12format = aP1_format;
			this.AV9appKey = aP2_appKey;
			this.AV8accessKey = aP3_accessKey;
			this.AV20secretKey = aP4_secretKey;
			this.AV17regionId = aP5_regionId;
			this.AV21StreamResponse = new SdtStreamResponse(context) ;
			// This path calls SubmitImpl without initialize.
			SubmitImpl();
			aP6_StreamResponse=this.AV21StreamResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV18Request.gxTpr_Api = "SentenceRecognition";
			AV18Request.gxTpr_Catalog = "Stream";
			AV18Request.gxTpr_Provider = "ALI";
			// Credentials are copied before validation, so the request carries them even on an
			// early return.
			AV18Request.gxTpr_Credentials.gxTpr_Username = AV8accessKey;
			AV18Request.gxTpr_Credentials.gxTpr_Password = AV20secretKey;
			// RTrim makes whitespace-only values count as empty. Checks run as credentials,
			// region, audio path, then format, and the first failure decides the status.
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV20secretKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV9appKey))) )
			{
				AV11Exception = "GXAI4000";
				// Strips "GXAI" from the code and parses the rest, so "GXAI4000" becomes status
				// 4000.
				AV21StreamResponse.gxTpr_Status = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV11Exception)), "");
				cleanup();
				return  ;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17regionId)) )
			{
				AV11Exception = "GXAI4100";
				AV21StreamResponse.gxTpr_Status = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV11Exception)), "");
				// The %1 placeholder gets the literal text "&regionId", the parameter's name, not
				// its value.
				AV21StreamResponse.gxTpr_Message = StringUtil.StringReplace( AV21StreamResponse.gxTpr_Message, "%1", "&regionId");
				cleanup();
				return  ;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10audioPath)) )
			{
				AV11Exception = "GXAI4006";
				AV21StreamResponse.gxTpr_Status = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV11Exception)), "");
				cleanup();
				return  ;
			}
			// Lowercases the format first and anchors only the start, so "PCM" and "opus16" pass
			// while "wav" fails.
			if ( ! ( GxRegex.IsMatch(StringUtil.Lower( AV12format),"^(pcm|opus)") ) )
			{
				AV11Exception = "GXAI4101";
				AV21StreamResponse.gxTpr_Status = (long)(NumberUtil.Val( StringUtil.StringReplace( AV11Exception, "GXAI", ""), "."));
				AV21StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV11Exception)), "");
				AV21StreamResponse.gxTpr_Message = StringUtil.StringReplace( AV21StreamResponse.gxTpr_Message, "%1", "&format");
				AV21StreamResponse.gxTpr_Message = AV21StreamResponse.gxTpr_Message+". Expected values: [pcm,opus]";
				cleanup();
				return  ;
			}
			AV16Parameters.Set("RegionId", AV17regionId);
			AV16Parameters.Set("appkey", AV9appKey);
			AV16Parameters.Set("format", StringUtil.Lower( AV12format));
			// The sample rate is fixed at 16000, whatever the audio file holds.
			AV16Parameters.Set("sample_rate", "16000");
			AV16Parameters.Set("enable_punctuation_prediction", "true");
			AV16Parameters.Set("enable_voice_detection", "false");
			AV16Parameters.Set("enable_inverse_text_normalization", "false");
			AV15LocalFiles.Set("content-type_octet-stream", AV10audioPath);
			AV14Headers.Set("Content-Type", "application/octet-stream");
			AV14Headers.Set("Authorization", "X-NLS-Token");
			AV14Headers.Set("Accept-Encoding", "identity, gzip;q=0, x-gzip;q=0, compress;q=0, x-compress;q=0");
			AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
			AV18Request.gxTpr_Headers = AV14Headers.ToJSonString();
			AV18Request.gxTpr_Forms = AV13Forms.ToJSonString();
			AV18Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			GXt_SdtResponse1 = AV19Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV18Request, out  GXt_SdtResponse1) ;
			AV19Response = GXt_SdtResponse1;
			// Parsing the payload can overwrite status and message with the provider's own values
			// before the checks below.
			AV21StreamResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
			// Success needs both HTTP 200 and a payload status of 0.
			if ( AV19Response.gxTpr_Status == 200 && AV21StreamResponse.gxTpr_Status == 0 )
			{
				cleanup();
				return  ;
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21StreamResponse.gxTpr_Message)) )
			{
				// Keeps the payload status modulo the HTTP status times 100000. With HTTP 400 the
				// divisor is 40,000,000, so payload status 40000000 becomes 0 and 120 stays 120.
				AV21StreamResponse.gxTpr_Status = (int)((AV21StreamResponse.gxTpr_Status) % ((AV19Response.gxTpr_Status)*(100000)));
				cleanup();
				return  ;
			}
			// Without a payload message, the HTTP status and description are used instead, and the
			// raw payload is the last fallback text.
			AV21StreamResponse.gxTpr_Status = AV19Response.gxTpr_Status;
			AV21StreamResponse.gxTpr_Message = AV19Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21StreamResponse.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			AV21StreamResponse.gxTpr_Message = AV19Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// CloseCursors and ExitApp run on every call; connections close only when this instance
		/// created the context.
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
			// Rebuilds every working object, so state from an earlier run on the same instance
			// does not carry over.
			AV21StreamResponse = new SdtStreamResponse(context) ;
			AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV11Exception = "";
			AV16Parameters = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV14Headers = new PrireNor();
			AV13Forms = new PrireNor();
			AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}
	}

}
