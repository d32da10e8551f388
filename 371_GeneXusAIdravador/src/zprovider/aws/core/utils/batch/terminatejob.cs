/*
 * Builds, signs and sends an AWS Batch TerminateJob request and reports the outcome in a batch
 * response object. The caller supplies a job id, a reason, a region and an access/secret key pair.
 * ExecutePrivate rejects blank credentials, a blank job id or a blank reason with an error code
 * before any network work. It then gathers headers from commonheaders, fills a JSON body,
 * serializes every part of the request, gets a signature from awsauthorizationheader, adds it as
 * the Authorization header and calls callapi. Status 200 sets status 1; any other status sets
 * status 0 and fills the error from the payload, the description or the status code.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Security;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.Core.genexus.common;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zprovider.aws.core.utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.batch
{
	public class terminatejob : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry that owns a new context; IsMain true makes cleanup close that context's
		/// connections.
		/// </summary>
		public terminatejob( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry that shares the caller's context; IsMain false leaves its connections open.
		/// </summary>
		public terminatejob( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// initialize builds a fresh response, replacing the one created just above, so the object
		/// returned is the one ExecutePrivate filled.
		/// </summary>
		public void execute( string aP0_jobId ,
                          string aP1_reason ,
                          string aP2_region ,
                          string aP3_accessKey ,
                          string aP4_secretKey ,
                          out SdtBatchResponse aP5_BatchResponse )
		{
			this.AV15jobId = aP0_jobId;
			this.AV20reason = aP1_reason;
			this.AV21region = aP2_region;
			this.AV8accessKey = aP3_accessKey;
			this.AV24secretKey = aP4_secretKey;
			this.AV10BatchResponse = new SdtBatchResponse(context) ;
			initialize();
			ExecutePrivate();
			aP5_BatchResponse=this.AV10BatchResponse;
		}

		public SdtBatchResponse executeUdp( string aP0_jobId ,
                                         string aP1_reason ,
                                         string aP2_region ,
                                         string aP3_accessKey ,
                                         string aP4_secretKey )
		{
			execute(aP0_jobId, aP1_reason, aP2_region, aP3_accessKey, aP4_secretKey, out aP5_BatchResponse);
			return AV10BatchResponse ;
		}

		/// <summary>
		/// Sets the same fields as execute but goes through SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_jobId ,
                                string aP1_reason ,
                                string aP2_region ,
                                string aP3_accessKey ,
                                string aP4_secretKey ,
                                out SdtBatchResponse aP5_BatchResponse )
		{
			this.AV15jobId = aP0_jobId;
			this.AV20reason = aP1_reason;
			this.AV21region = aP2_region;
			this.AV8accessKey = aP3_accessKey;
			this.AV24secretKey = aP4_secretKey;
			this.AV10BatchResponse = new SdtBatchResponse(context) ;
			SubmitImpl();
			aP5_BatchResponse=this.AV10BatchResponse;
		}

		protected override void ExecutePrivate( )
		{
			// Catalog and Api are set before validation because commonheaders later reads both.
			AV22Request.gxTpr_Api = "TerminateJob";
			AV22Request.gxTpr_Catalog = "Batch";
			AV22Request.gxTpr_Provider = "AWS";
			// A key counts as missing when it is blank after right-trimming. This check and each
			// validation failure below set only the error type and message, leave Status unset,
			// and return through cleanup.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV24secretKey))) )
			{
				AV12Exception = "GXAI4000";
				AV10BatchResponse.gxTpr_Error.gxTpr_Type = AV12Exception;
				AV10BatchResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context, AV12Exception), "");
				this.cleanup();
				return  ;
			}
			// The GXAI4100 description has its $1 replaced by the literal &jobId so the message
			// names the field; the reason check below does the same with &reason.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15jobId))) )
			{
				AV12Exception = "GXAI4100";
				AV10BatchResponse.gxTpr_Error.gxTpr_Type = AV12Exception;
				AV10BatchResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context, AV12Exception), "");
				AV10BatchResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV10BatchResponse.gxTpr_Error.gxTpr_Message, "$1", "&jobId");
				this.cleanup();
				return  ;
			}
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20reason))) )
			{
				AV12Exception = "GXAI4100";
				AV10BatchResponse.gxTpr_Error.gxTpr_Type = AV12Exception;
				AV10BatchResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context, AV12Exception), "");
				AV10BatchResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV10BatchResponse.gxTpr_Error.gxTpr_Message, "$1", "&reason");
				this.cleanup();
				return  ;
			}
			AV18Parameters.Set("region", AV21region);
			new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute( AV22Request.gxTpr_Catalog,  AV22Request.gxTpr_Api,  AV21region, out  AV14Headers) ;
			// The %jobId and %reason markers are replaced with the raw inputs: jobId abc and
			// reason done give {   "jobId":"abc",   "reason":"done"}.
			AV22Request.gxTpr_Body = "{";
			AV22Request.gxTpr_Body = AV22Request.gxTpr_Body + "   \"jobId\":\"%jobId\",";
			AV22Request.gxTpr_Body = AV22Request.gxTpr_Body + "   \"reason\":\"%reason\"";
			AV22Request.gxTpr_Body = AV22Request.gxTpr_Body + "}";
			AV22Request.gxTpr_Body = StringUtil.StringReplace( AV22Request.gxTpr_Body, "%jobId", AV15jobId);
			AV22Request.gxTpr_Body = StringUtil.StringReplace( AV22Request.gxTpr_Body, "%reason", AV20reason);
			// All parts are serialized before signing because awsauthorizationheader receives the
			// whole request; Forms and LocalFiles stay empty.
			AV22Request.gxTpr_Parameters = AV18Parameters.ToJSonString();
			AV22Request.gxTpr_Headers = AV14Headers.ToJSonString();
			AV22Request.gxTpr_Forms = AV13Forms.ToJSonString();
			AV22Request.gxTpr_Localfiles = AV16LocalFiles.ToJSonString();
			new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute( AV8accessKey,  AV24secretKey,  AV21region,  AV22Request, out  AV17Messages, out  AV9AwsAuthHeader) ;
			// Any message from signing stops the call, and only the first one is copied into the
			// error.
			if ( AV17Messages.Count > 0 )
			{
				AV10BatchResponse.gxTpr_Error.gxTpr_Type = ((SdtMessages_Message)AV17Messages.Item(1)).gxTpr_Id;
				AV10BatchResponse.gxTpr_Error.gxTpr_Message = ((SdtMessages_Message)AV17Messages.Item(1)).gxTpr_Description;
				this.cleanup();
				return  ;
			}
			// The headers were serialized before signing, so they must be serialized again for
			// Authorization to reach the request.
			AV14Headers.Set("Authorization", AV9AwsAuthHeader);
			AV22Request.gxTpr_Headers = AV14Headers.ToJSonString();
			new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV22Request, out  AV23Response) ;
			// Only exactly 200 counts as success; any other code, even another 2xx, gets status 0.
			if ( AV23Response.gxTpr_Status == 200 )
			{
				AV10BatchResponse.gxTpr_Status = 1;
				this.cleanup();
				return  ;
			}
			AV10BatchResponse.gxTpr_Status = 0;
			// If the payload parses into an error that has a message, that error is kept as is.
			AV10BatchResponse.gxTpr_Error.FromJSonString(AV23Response.gxTpr_Payload, null);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10BatchResponse.gxTpr_Error.gxTpr_Message)) )
			{
				this.cleanup();
				return  ;
			}
			// Otherwise the type is the status as text: 403 formatted to width 8 and trimmed gives
			// 403. The message falls back to the response description, then to the raw payload.
			AV10BatchResponse.gxTpr_Error.gxTpr_Type = StringUtil.Trim( StringUtil.Str( (decimal)(AV23Response.gxTpr_Status), 8, 0));
			AV10BatchResponse.gxTpr_Error.gxTpr_Message = AV23Response.gxTpr_Description;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10BatchResponse.gxTpr_Error.gxTpr_Message)) )
			{
				this.cleanup();
				return  ;
			}
			AV10BatchResponse.gxTpr_Error.gxTpr_Message = AV23Response.gxTpr_Payload;
			this.cleanup();
		}

		/// <summary>
		/// Every return in ExecutePrivate passes through here; connections close only for a
		/// standalone run.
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
		/// Gives each run a fresh request, response and set of collections, so nothing carries over
		/// between calls on one instance.
		/// </summary>
		public override void initialize( )
		{
			AV10BatchResponse = new SdtBatchResponse(context);
			AV22Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
			AV12Exception = "";
			AV18Parameters = new PrireNor();
			AV14Headers = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV13Forms = new PrireNor();
			AV16LocalFiles = new PrireNor();
			AV9AwsAuthHeader = "";
			GXt_char2 = "";
			AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV23Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
			GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
		}

		private string GXt_char2 ;
		private string AV15jobId ;
		private string AV20reason ;
		private string AV21region ;
		private string AV8accessKey ;
		private string AV24secretKey ;
		private string AV12Exception ;
		private string AV9AwsAuthHeader ;
		private PrireNor AV13Forms ;
		private PrireNor AV16LocalFiles ;
		private PrireNor AV18Parameters ;
		private PrireNor AV14Headers ;
		private PrireNor GXt_properties1 ;
		private SdtBatchResponse AV10BatchResponse ;
		private GeneXus.AI.dravador.zcommon.http.SdtRequest AV22Request ;
		private GXBaseCollection<SdtMessages_Message> AV17Messages ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse AV23Response ;
		private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
		private SdtBatchResponse aP5_BatchResponse ;
	}

}
