/*
 * Deletes a named transcription job by sending a signed DeleteTranscriptionJob request and reports
 * the outcome in a transcribe response. ExecutePrivate validates the credentials and job name,
 * puts the region parameter, headers and JSON body into a request object, asks the authorization
 * procedure for a header, then passes the request to the HTTP caller. Each exit path in
 * ExecutePrivate, including validation failures, goes through cleanup. The caller gets either an
 * error code and message or the Deletesuccess flag.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.transcribe
{
	public class deletetranscriptionjob : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and loads data stores, so IsMain is true and
		/// cleanup will close connections.
		/// </summary>
		public deletetranscriptionjob( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);			
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public deletetranscriptionjob( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields before initialize; initialize then replaces the response
		/// created here with another new one, and the out value is read only after ExecutePrivate
		/// returns.
		/// </summary>
		public void execute( string aP0_jobName ,
							 string aP1_region ,
							 string aP2_accessKey ,
							 string aP3_secretKey ,
							 out SdtTranscribeResponse aP4_TranscribeResponse )
		{
			this.AV14jobName = aP0_jobName;
			this.AV18region = aP1_region;
			this.AV8accessKey = aP2_accessKey;
			this.AV21secretKey = aP3_secretKey;
			this.AV22TranscribeResponse = new SdtTranscribeResponse(context) ;
			initialize();
			ExecutePrivate();
			aP4_TranscribeResponse=this.AV22TranscribeResponse;
		}

		/// <summary>
		/// Passes the out value into the field aP4_TranscribeResponse and returns the response held
		/// in AV22TranscribeResponse.
		/// </summary>
		public SdtTranscribeResponse executeUdp( string aP0_jobName ,
												 string aP1_region ,
												 string aP2_accessKey ,
												 string aP3_secretKey )
		{
			execute(aP0_jobName, aP1_region, aP2_accessKey, aP3_secretKey, out aP4_TranscribeResponse);
			return AV22TranscribeResponse ;
		}

		/// <summary>
		/// Takes the same inputs as execute but runs through SubmitImpl and does not call
		/// initialize itself; the out value is whatever AV22TranscribeResponse holds when
		/// SubmitImpl returns.
		/// </summary>
		public void executeSubmit( string aP0_jobName ,
								   string aP1_region ,
								   string aP2_accessKey ,
								   string aP3_secretKey ,
								   out SdtTranscribeResponse aP4_TranscribeResponse )
		{
			this.AV14jobName = aP0_jobName;
			this.AV18region = aP1_region;
			this.AV8accessKey = aP2_accessKey;
			this.AV21secretKey = aP3_secretKey;
			this.AV22TranscribeResponse = new SdtTranscribeResponse(context) ;
			SubmitImpl();
			aP4_TranscribeResponse=this.AV22TranscribeResponse;
		}

		protected override void ExecutePrivate( )
		{
			AV19Request.gxTpr_Api = "DeleteTranscriptionJob";
			AV19Request.gxTpr_Catalog = "Transcribe";
			AV19Request.gxTpr_Provider = "AWS";
			// Both keys must be non-blank after right-trimming; a missing one stops with code
			// GXAI4000 and its looked-up description.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21secretKey)) ) )
			{
				AV10Exception = "GXAI4000";
				AV22TranscribeResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
				AV22TranscribeResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV10Exception)), "");
				cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14jobName)) ) )
			{
				AV10Exception = "GXAI4100";
				AV22TranscribeResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
				AV22TranscribeResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV10Exception)), "");
				// The description's %1 placeholder receives the literal text &jobName, naming the
				// parameter rather than its value.
				AV22TranscribeResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV22TranscribeResponse.gxTpr_Error.gxTpr_Message, "%1", "&jobName");
				cleanup();
				return  ;
			}
			AV17Parameters.Set("region", AV18region);
			GXt_properties1 = AV13Headers;
			// commonheaders hands back a header set built from catalog, API and region, which
			// replaces AV13Headers; the content type is added afterwards so it lands in the
			// returned set.
			new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV19Request.gxTpr_Catalog,  AV19Request.gxTpr_Api,  AV18region, out  GXt_properties1) ;
			AV13Headers = GXt_properties1;
			AV13Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
			AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "{";
			AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"TranscriptionJobName\": \"%jobName\"";
			AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "}";
			// For the job name job1 this yields {   "TranscriptionJobName": "job1"} appended to
			// whatever the request body already held; the name is inserted as given.
			AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%jobName", AV14jobName);
			AV19Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
			// Headers are serialized before signing so the signer sees them; the Authorization
			// header can only exist afterwards, so it is added and the headers are serialized
			// again below.
			AV19Request.gxTpr_Headers = AV13Headers.ToJSonString();
			AV19Request.gxTpr_Forms = AV11Forms.ToJSonString();
			AV19Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
			GXt_char2 = AV9AwsAuthHeader;
			new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV21secretKey,  AV18region,  AV19Request, out  AV16Messages, out  GXt_char2) ;
			AV9AwsAuthHeader = GXt_char2;
			// Any message from the signer aborts the call; only the first message (collection
			// index 1) becomes the error code and description.
			if ( AV16Messages.Count > 0 )
			{
				AV22TranscribeResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Id;
				AV22TranscribeResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Description;
				cleanup();
				return  ;
			}
			AV13Headers.Set("Authorization", AV9AwsAuthHeader);
			AV19Request.gxTpr_Headers = AV13Headers.ToJSonString();
			GXt_SdtResponse3 = AV20Response;
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV19Request, out  GXt_SdtResponse3) ;
			AV20Response = GXt_SdtResponse3;
			// Only status 200 counts as success; for other statuses the flag is false and no error
			// details are copied from the reply.
			AV22TranscribeResponse.gxTpr_Deletesuccess = AV20Response.gxTpr_Status == 200;
			cleanup();
		}

		/// <summary>
		/// Shared exit for every path: closes cursors, closes connections only when this instance
		/// owns its context, then calls ExitApp.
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
			AV22TranscribeResponse = new SdtTranscribeResponse(context);
			AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV10Exception = "";
			AV17Parameters = new PrireNor();
			AV13Headers = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV11Forms = new PrireNor();
			AV15LocalFiles = new PrireNor();
			AV9AwsAuthHeader = "";
			GXt_char2 = "";
			AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		/// <summary>
		/// The GXt_ temporaries carry out-parameter values between calls; AV11Forms and
		/// AV15LocalFiles are never filled, so the request carries them as initialize left them.
		/// </summary>
		private string GXt_char2 ;
		private string AV14jobName ;
		private string AV18region ;
		private string AV8accessKey ;
		private string AV21secretKey ;
		private string AV10Exception ;
		private string AV9AwsAuthHeader ;
		private PrireNor AV11Forms ;
		private PrireNor AV15LocalFiles ;
		private PrireNor AV17Parameters ;
		private PrireNor AV13Headers ;
		private PrireNor GXt_properties1 ;
		private SdtTranscribeResponse AV22TranscribeResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
		private SdtTranscribeResponse aP4_TranscribeResponse ;
	}
}
