/*
 * Calls the AWS Rekognition GetLabelDetection operation to read the labels found by an earlier
 * job, returning them or an error in one SdtGetResponse. execute runs initialize and then
 * ExecutePrivate. ExecutePrivate checks the keys and job id, adds the region parameter, builds the
 * base headers and a JSON body that asks for results sorted by name, signs the request with
 * awsauthorizationheader and sends it through callapi. The payload is parsed into the response,
 * and a non-200 reply is turned into an error code and message. Each exit path in ExecutePrivate
 * goes through cleanup, and the problems it detects are reported in the response's error instead
 * of being thrown.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Xml;
using GeneXus.Procedure;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition {
    public class getlabeldetection : GXProcedure {
        /// <summary>
        /// GXt_ fields receive out-parameter results, which are then copied into the matching AV
        /// variables.
        /// </summary>
        private string GXt_char2;
        private string AV14jobId;
        private string AV17nextToken;
        private string AV19region;
        private string AV8accessKey;
        private string AV22secretKey;
        private string AV10Exception;
        private string AV9AwsAuthHeader;
        /// <summary>
        /// Forms and LocalFiles are never filled here, so the request carries them as empty JSON
        /// property sets.
        /// </summary>
        private PrireNor AV11Forms;
        private PrireNor AV15LocalFiles;
        private PrireNor AV18Parameters;
        private PrireNor AV13Headers;
        private PrireNor GXt_properties1;
        private SdtGetResponse AV12GetResponse;
        private GeneXus.AI.dravador.zcommon.http.SdtRequest AV20Request;
        private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages;
        private GeneXus.AI.dravador.zcommon.http.SdtResponse AV21Response;
        private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3;
        /// <summary>
        /// Out target used when executeUdp calls execute; executeUdp returns AV12GetResponse, the
        /// same object.
        /// </summary>
        private SdtGetResponse aP5_GetResponse;

        /// <summary>
        /// Creates and owns a context and loads the data stores; IsMain true makes cleanup close
        /// its connections.
        /// </summary>
        public getlabeldetection()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Carmine", false);
        }

        /// <summary>
        /// Runs inside the caller's context; with IsMain false, cleanup leaves the caller's
        /// connections open.
        /// </summary>
        public getlabeldetection(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        /// <summary>
        /// initialize replaces the response created here, so the out value is the SdtGetResponse
        /// that ExecutePrivate filled.
        /// </summary>
        public void execute(string aP0_jobId, string aP1_nextToken, string aP2_region, string aP3_accessKey, string aP4_secretKey, out SdtGetResponse aP5_GetResponse)
        {
            this.AV14jobId = aP0_jobId;
            this.AV17nextToken = aP1_nextToken;
            this.AV19region = aP2_region;
            this.AV8accessKey = aP3_accessKey;
            this.AV22secretKey = aP4_secretKey;
            this.AV12GetResponse = new SdtGetResponse(context ) ;
            initialize();
            ExecutePrivate();
            aP5_GetResponse=this.AV12GetResponse;
        }

        public SdtGetResponse executeUdp( string aP0_jobId, string aP1_nextToken, string aP2_region, string aP3_accessKey, string aP4_secretKey )
        {
            execute(aP0_jobId, aP1_nextToken, aP2_region, aP3_accessKey, aP4_secretKey, out aP5_GetResponse);
            return AV12GetResponse ;
        }

        /// <summary>
        /// Takes the same inputs but passes the run to SubmitImpl instead of calling initialize and
        /// ExecutePrivate directly.
        /// </summary>
        public void executeSubmit(string aP0_jobId, string aP1_nextToken, string aP2_region, string aP3_accessKey, string aP4_secretKey, out SdtGetResponse aP5_GetResponse)
        {
            this.AV14jobId = aP0_jobId;
            this.AV17nextToken = aP1_nextToken;
            this.AV19region = aP2_region;
            this.AV8accessKey = aP3_accessKey;
            this.AV22secretKey = aP4_secretKey;
            this.AV12GetResponse = new SdtGetResponse(context ) ;
            SubmitImpl();
            aP5_GetResponse=this.AV12GetResponse;
        }

        protected override void ExecutePrivate()
        {
            // The request is labelled before header building because commonheaders and the signing
            // step read Catalog and Api from it.
            AV20Request.gxTpr_Api = "GetLabelDetection";
            AV20Request.gxTpr_Catalog = "Rekognition";
            AV20Request.gxTpr_Provider = "AWS";
            // Fails unless both keys are non-blank after right-trimming; an empty secretKey, for
            // example, returns GXAI4000 with no request sent.
            if (!(!String.IsNullOrEmpty(StringUtil.RTrim(AV8accessKey)) && !String.IsNullOrEmpty(StringUtil.RTrim(AV22secretKey))))
            {
                AV10Exception = "GXAI4000";
                AV12GetResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
                AV12GetResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV10Exception)), "");
                cleanup();
                return  ;
            }
            // A blank job id gives GXAI4100, and "$1" in its message becomes the literal text
            // "&jobId", naming the parameter rather than its value.
            if (!( !String.IsNullOrEmpty(StringUtil.RTrim( AV14jobId ))))
            {
                AV10Exception = "GXAI4100";
                AV12GetResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
                AV12GetResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV10Exception)), "");
                AV12GetResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV12GetResponse.gxTpr_Error.gxTpr_Message, "$1", "&jobId");
                cleanup();
                return  ;
            }
            AV18Parameters.Set("region", AV19region);
            // The base headers for this catalog, api and region come back through commonheaders'
            // out argument and replace AV13Headers.
            GXt_properties1 = AV13Headers;
            new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV20Request.gxTpr_Catalog,  AV20Request.gxTpr_Api,  AV19region, out  GXt_properties1) ;
            AV13Headers = GXt_properties1;
            // This Content-Type has no charset suffix.
            AV13Headers.Set("Content-Type", "application/x-amz-json-1.1");
            // The template's %jobId and %nextToken markers are replaced as plain text with the raw
            // inputs. For example, jobId "j1" with nextToken "t2" gives "JobId": "j1" and
            // "NextToken": "t2". MaxResult is fixed at 100 and SortBy at NAME.
            AV20Request.gxTpr_Body = "{";
            AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   \"JobId\": \"%jobId\",";
            AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   \"MaxResult\": 100,";
            AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   \"SortBy\": \"NAME\",";
            AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   \"NextToken\": \"%nextToken\"";
            AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "}";
            AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%jobId", AV14jobId);
            AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%nextToken", AV17nextToken);
            // Body, parameters and headers are serialized before signing, because
            // awsauthorizationheader signs the whole request and later changes would not be
            // covered.
            AV20Request.gxTpr_Parameters = AV18Parameters.ToJSonString();
            AV20Request.gxTpr_Headers = AV13Headers.ToJSonString();
            AV20Request.gxTpr_Forms = AV11Forms.ToJSonString();
            AV20Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
            GXt_char2 = AV9AwsAuthHeader;
            new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV22secretKey,  AV19region,  AV20Request, out  AV16Messages, out  GXt_char2) ;
            AV9AwsAuthHeader = GXt_char2;
            // Any message from signing aborts; only the first, at one-based index 1, is copied
            // into the error.
            if (AV16Messages.Count > 0)
            {
                AV12GetResponse.gxTpr_Error.gxTpr_Code = AV16Messages.Item(1).gxTpr_Id;
                AV12GetResponse.gxTpr_Error.gxTpr_Message = AV16Messages.Item(1).gxTpr_Description;
                cleanup();
                return  ;
            }
            // Authorization goes in after signing, and the headers are serialized again so the
            // call includes it.
            AV13Headers.Set("Authorization", AV9AwsAuthHeader);
            AV20Request.gxTpr_Headers = AV13Headers.ToJSonString();
            GXt_SdtResponse3 = AV21Response;
            new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV20Request, out  GXt_SdtResponse3) ;
            AV21Response = GXt_SdtResponse3;
            // The payload is parsed before the status check, so a 200 returns the parsed labels
            // directly; on failure, parsed fields may remain alongside the error.
            AV12GetResponse.FromJSonString( AV21Response.gxTpr_Payload, null);
            if ( AV21Response.gxTpr_Status == 200 )
            {
                cleanup();
                return  ;
            }
            // For a non-200 status, the payload is first read as an error object, and its message
            // is kept if present.
            AV12GetResponse.gxTpr_Error.FromJSonString( AV21Response.gxTpr_Payload, null);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GetResponse.gxTpr_Error.gxTpr_Message )) )
            {
                cleanup();
                return  ;
            }
            // Otherwise the status becomes the code, formatted with width 8 and no decimals and
            // then trimmed, so 500 becomes "500". The message is the description, and when that is
            // blank it falls back to the raw payload.
            AV12GetResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Response.gxTpr_Status), 8, 0));
            AV12GetResponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Description;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GetResponse.gxTpr_Error.gxTpr_Message )) )
            {
                cleanup();
                return  ;
            }
            AV12GetResponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Payload;
            cleanup();
        }

        /// <summary>
        /// Closes cursors, closes connections only for an owned context, then finishes through
        /// ExitApp.
        /// </summary>
        public override void cleanup()
        {
            CloseCursors();
            if ( IsMain )
            {
               context.CloseConnections();
            }
            ExitApp();
        }

        /// <summary>
        /// Recreates every working variable, so a reused instance starts with empty headers,
        /// request and messages.
        /// </summary>
        public override void initialize()
        {
            AV12GetResponse = new SdtGetResponse(context);
            AV20Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
            AV10Exception = "";
            AV18Parameters = new PrireNor();
            AV13Headers = new PrireNor();
            GXt_properties1 = new PrireNor();
            AV11Forms = new PrireNor();
            AV15LocalFiles = new PrireNor();
            AV9AwsAuthHeader = "";
            GXt_char2 = "";
            AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
            AV21Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
            GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
        }
    }
}
