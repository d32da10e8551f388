/*
 * Fetches the state of a named transcription job with a signed GetTranscriptionJob request and
 * fills a transcribe response from the reply. Validation, request assembly, signing and the HTTP
 * call run in that order. After the call the payload is parsed into the response; on a non-200
 * status the code works down a chain of sources for an error message and stops at the first
 * non-blank one. Each return passes through cleanup first.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.transcribe
{
	public class gettranscriptionjob : GXProcedure
	{
		/// <summary>
		/// Standalone entry: owns a new context with loaded data stores, so IsMain is true and
		/// cleanup closes connections.
		/// </summary>
		public gettranscriptionjob( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);			
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: uses the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public gettranscriptionjob( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Stores the inputs, then initialize replaces the response created here with a fresh one;
		/// the out value is read after ExecutePrivate finishes.
		/// </summary>
		public void execute( string aP0_jobName ,
							 string aP1_region ,
							 string aP2_accessKey ,
							 string aP3_secretKey ,
							 out SdtTranscribeResponse aP4_TranscribeResponse )
		{
			this.AV13jobName = aP0_jobName;
			this.AV20region = aP1_region;
			this.AV8accessKey = aP2_accessKey;
			this.AV23secretKey = aP3_secretKey;
			this.AV24TranscribeResponse = new SdtTranscribeResponse(context) ;
			initialize();
			ExecutePrivate();
			aP4_TranscribeResponse=this.AV24TranscribeResponse;
		}

		public SdtTranscribeResponse executeUdp( string aP0_jobName ,
												 string aP1_region ,
												 string aP2_accessKey ,
												 string aP3_secretKey )
		{
			execute(aP0_jobName, aP1_region, aP2_accessKey, aP3_secretKey, out aP4_TranscribeResponse);
			return AV24TranscribeResponse ;
		}

		/// <summary>
		/// Runs through SubmitImpl without calling initialize directly; the out value is
		/// AV24TranscribeResponse as it stands when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_jobName ,
								   string aP1_region ,
								   string aP2_accessKey ,
								   string aP3_secretKey ,
								   out SdtTranscribeResponse aP4_TranscribeResponse )
		{
			this.AV13jobName = aP0_jobName;
			this.AV20region = aP1_region;
			this.AV8accessKey = aP2_accessKey;
			this.AV23secretKey = aP3_secretKey;
			this.AV24TranscribeResponse = new SdtTranscribeResponse(context) ;
			SubmitImpl();
			aP4_TranscribeResponse=this.AV24TranscribeResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV21Request.gxTpr_Api = "GetTranscriptionJob";
			AV21Request.gxTpr_Catalog = "Transcribe";
			AV21Request.gxTpr_Provider = "AWS";
			// Both keys must be non-blank after right-trimming, otherwise the call ends with
			// GXAI4000 and its description.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV23secretKey)) ) )
			{
				AV10Exception = "GXAI4000";
				AV24TranscribeResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
				AV24TranscribeResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV10Exception)), "");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13jobName)) ) )
			{
				AV10Exception = "GXAI4100";
				AV24TranscribeResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
				AV24TranscribeResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV10Exception)), "");
				// The %1 placeholder is filled with the literal &jobName, the parameter's name,
				// not the value passed.
				AV24TranscribeResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV24TranscribeResponse.gxTpr_Error.gxTpr_Message, "%1", "&jobName");
				cleanup();
				return  ;
			}
			AV19Parameters.Set("region", AV20region);
			GXt_properties1 = AV12Headers;
			// The returned header set replaces AV12Headers, so the content type must be added
			// after this call.
			new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV21Request.gxTpr_Catalog,  AV21Request.gxTpr_Api,  AV20region, out  GXt_properties1) ;
			AV12Headers = GXt_properties1;
			AV12Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
			AV21Request.gxTpr_Body = AV21Request.gxTpr_Body + "{";
			AV21Request.gxTpr_Body = AV21Request.gxTpr_Body + "   \"TranscriptionJobName\": \"%jobName\"";
			AV21Request.gxTpr_Body = AV21Request.gxTpr_Body + "}";
			// For job1 the body reads {   "TranscriptionJobName": "job1"} after any existing body
			// text.
			AV21Request.gxTpr_Body = StringUtil.StringReplace( AV21Request.gxTpr_Body, "%jobName", AV13jobName);
			AV21Request.gxTpr_Parameters = AV19Parameters.ToJSonString();
			AV21Request.gxTpr_Headers = AV12Headers.ToJSonString();
			AV21Request.gxTpr_Forms = AV11Forms.ToJSonString();
			AV21Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			// The request, with headers already serialized, is signed first; the Authorization
			// header is added and the headers are serialized again only after that.
			GXt_char2 = AV9AwsAuthHeader;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV23secretKey,  AV20region,  AV21Request, out  AV18Messages, out  GXt_char2) ;
			AV9AwsAuthHeader = GXt_char2;
			// Only the first signer message (index 1) is copied into the error before returning.
			if ( AV18Messages.Count > 0 )
			{
				AV24TranscribeResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV18Messages.Item(1)).gxTpr_Id;
				AV24TranscribeResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV18Messages.Item(1)).gxTpr_Description;
				cleanup();
				return  ;
			}
			AV12Headers.Set("Authorization", AV9AwsAuthHeader);
			AV21Request.gxTpr_Headers = AV12Headers.ToJSonString();
			GXt_SdtResponse3 = AV22Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV21Request, out  GXt_SdtResponse3) ;
			AV22Response = GXt_SdtResponse3;
			// The payload is parsed into the whole response before the status is checked, so on
			// failure any fields it contained, such as the transcription job, are already set.
			AV24TranscribeResponse.FromJSonString( AV22Response.gxTpr_Payload, null);
			// Status 200 returns with the parsed response and no error set here.
			if ( AV22Response.gxTpr_Status == 200 )
			{
				cleanup();
				return  ;
			}
			// First source: the payload read as an error object; a non-blank message ends the
			// search and keeps whatever code the payload supplied.
			AV24TranscribeResponse.gxTpr_Error.FromJSonString( AV22Response.gxTpr_Payload, null);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24TranscribeResponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			// Second source: the job's FailureReason from the earlier parse; the code stays as the
			// previous step left it.
			AV24TranscribeResponse.gxTpr_Error.gxTpr_Message = AV24TranscribeResponse.gxTpr_Transcriptionjob.gxTpr_Failurereason;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24TranscribeResponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			// Third source: the HTTP status as text plus the transport description; status 400
			// gives code "400", since Str pads to width 8 with no decimals and Trim removes the
			// padding.
			AV24TranscribeResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Response.gxTpr_Status), 8, 0));
			AV24TranscribeResponse.gxTpr_Error.gxTpr_Message = AV22Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24TranscribeResponse.gxTpr_Error.gxTpr_Message)) )
			{
				cleanup();
				return  ;
			}
			// Last resort: the raw payload becomes the message, keeping the status code set above.
			AV24TranscribeResponse.gxTpr_Error.gxTpr_Message = AV22Response.gxTpr_Payload;
			cleanup();
		}

		/// <summary>
		/// Shared exit: closes cursors, closes connections only for a standalone instance, then
		/// calls ExitApp.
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
		/// Builds fresh request, response and header objects so each run starts from empty state;
		/// it leaves the input fields stored by execute untouched.
		/// </summary>
		public override void initialize( )
		{
			AV24TranscribeResponse = new SdtTranscribeResponse(context);
			AV21Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV19Parameters = new PrireNor();
			AV12Headers = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV11Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV9AwsAuthHeader = "";
			GXt_char2 = "";
			AV18Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV22Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string GXt_char2 ;
		private string AV13jobName ;
		private string AV20region ;
		private string AV8accessKey ;
		private string AV23secretKey ;
		private string AV10Exception ;
		private string AV9AwsAuthHeader ;
		private PrireNor AV11Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV19Parameters ;
		private PrireNor AV12Headers ;
		private PrireNor GXt_properties1 ;
		private SdtTranscribeResponse AV24TranscribeResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV21Request ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV22Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
		private SdtTranscribeResponse aP4_TranscribeResponse ;
	}
}
