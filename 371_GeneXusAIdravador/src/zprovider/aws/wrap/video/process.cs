/*
 * Holds the AWS steps behind a video-analysis request: checking a start response and rolling back
 * the jobs in AV25jobIds, creating an SNS topic, subscribing a callback URL to it, and finding or
 * creating an IAM role that SNS may assume. The routines share state through fields: region and
 * keys, topic name and ARN, role name and ARN, the job id list, and the caller's message
 * collection, where every failure is appended. Each routine clears returnInSub on entry and sets
 * it when it stops on an error, so code running them in sequence can test the flag after each one.
 * The topic ARN stored by the topic routine is the one the subscription routine uses, so that
 * order matters.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Xsl;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
   using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.aws.wrap.video
{
   public class process : GXProcedure
   {
      /// <summary>
      /// Standalone instance: it owns a new context, and IsMain lets cleanup close its connections.
      /// </summary>
      public process( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested instance: it shares the caller's context, and IsMain false keeps cleanup from
      /// closing the caller's connections.
      /// </summary>
      public process( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// videoId is reset to empty before the run and returned as whatever the field holds
      /// afterwards. Messages goes in and out by ref, so the caller's collection receives any
      /// errors.
      /// </summary>
      public void execute( string aP0_video ,
                           string aP1_locale ,
                           string aP2_callbackObject ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                           out string aP5_videoId )
      {
         this.AV12video = aP0_video;
         this.AV9locale = aP1_locale;
         this.AV8callbackObject = aP2_callbackObject;
         this.AV11provider = aP3_provider;
         this.AV10Messages = aP4_Messages;
         this.AV13videoId = "" ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV10Messages;
         aP5_videoId=this.AV13videoId;
      }

      /// <summary>
      /// Function-style entry that returns videoId. Messages are still passed back through the ref
      /// argument.
      /// </summary>
      public string executeUdp( string aP0_video ,
                                string aP1_locale ,
                                string aP2_callbackObject ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_video, aP1_locale, aP2_callbackObject, aP3_provider, ref aP4_Messages, out aP5_videoId);
         return AV13videoId ;
      }

      /// <summary>
      /// Same field setup as execute, but execution goes through SubmitImpl, and the fields are
      /// copied back after it returns.
      /// </summary>
      public void executeSubmit( string aP0_video ,
                                 string aP1_locale ,
                                 string aP2_callbackObject ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                                 out string aP5_videoId )
      {
         this.AV12video = aP0_video;
         this.AV9locale = aP1_locale;
         this.AV8callbackObject = aP2_callbackObject;
         this.AV11provider = aP3_provider;
         this.AV10Messages = aP4_Messages;
         this.AV13videoId = "" ;
         SubmitImpl();
         aP4_Messages=this.AV10Messages;
         aP5_videoId=this.AV13videoId;
      }

      /// <summary>
      /// Releases cursors and, for a standalone instance, the connections.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Inspects AV41startResponse, records at most one message for it, and rolls back started
      /// jobs if any message is present.
      /// </summary>
      protected void S111( )
      {
         /* 'HANDLE.RESULT' Routine */
         returnInSub = false;
         // A non-blank error message takes precedence. The job id is only checked when there is no
         // error text.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV41startResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            GXt_char2 = AV17Exception;
            GXt_char4 = AV41startResponse.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV41startResponse.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
            AV41startResponse.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV41startResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV17Exception = GXt_char2;
            AV27Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV27Message.gxTpr_Type = 1;
            AV27Message.gxTpr_Id = AV17Exception;
            AV27Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "")+". Reason '[%code] %desc'";
            AV27Message.gxTpr_Description = StringUtil.StringReplace( AV27Message.gxTpr_Description, "%code", AV41startResponse.gxTpr_Error.gxTpr_Code);
            AV27Message.gxTpr_Description = StringUtil.StringReplace( AV27Message.gxTpr_Description, "%desc", AV41startResponse.gxTpr_Error.gxTpr_Message);
            AV10Messages.Add(AV27Message, 0);
         }
         else if ( StringUtil.StrCmp(StringUtil.RTrim( AV41startResponse.gxTpr_Jobid), "") == 0 )
         {
            // A response with no error text but a blank job id is reported under the fixed id
            // GXAI1000, with message type 2 and no Reason suffix.
            AV17Exception = "GXAI1000";
            AV27Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV27Message.gxTpr_Type = 2;
            AV27Message.gxTpr_Id = AV17Exception;
            AV27Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "");
            AV10Messages.Add(AV27Message, 0);
         }
         // Any message triggers the rollback, including messages added before this routine ran, so
         // every id already gathered in AV25jobIds is terminated. Because the collection is
         // non-empty when passed, gxrollback always returns false into AV21isOk here.
         if ( AV10Messages.Count > 0 )
         {
            /* 'ROLLBACK' */
            GXt_boolean6 = AV21isOk;
            new GeneXus.AI.dravador.zprovider.aws.wrap.video.gxrollback(context ).execute(  AV25jobIds,  AV32region,  AV14accessKey,  AV40secretKey, ref  AV10Messages, out  GXt_boolean6) ;
            AV21isOk = GXt_boolean6;
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Creates the topic named by AV43topicName. On success it stores the ARN in AV42topicArn; on
      /// failure it appends a message, sets returnInSub and leaves the ARN as it was.
      /// </summary>
      protected void S121( )
      {
         /* 'CREATE.SNS.TOPIC' Routine */
         returnInSub = false;
         GXt_SdtTopicResponse7 = AV44TopicResponse;
         new GeneXus.AI.dravador.zprovider.aws.core.utils.sns.createtopic(context ).execute(  AV43topicName,  AV32region,  AV14accessKey,  AV40secretKey, out  GXt_SdtTopicResponse7) ;
         AV44TopicResponse = GXt_SdtTopicResponse7;
         // Failure is detected by non-blank text in the nested Errorresponse.Error, not by a
         // status code.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            GXt_char5 = AV17Exception;
            GXt_char4 = AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code;
            GXt_char2 = AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char2, out  GXt_char5) ;
            AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = GXt_char2;
            AV17Exception = GXt_char5;
            AV27Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV27Message.gxTpr_Type = 1;
            AV27Message.gxTpr_Id = AV17Exception;
            AV27Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "")+". Reason '[%code] %desc'";
            AV27Message.gxTpr_Description = StringUtil.StringReplace( AV27Message.gxTpr_Description, "%code", AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code);
            AV27Message.gxTpr_Description = StringUtil.StringReplace( AV27Message.gxTpr_Description, "%desc", AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message);
            AV10Messages.Add(AV27Message, 0);
            returnInSub = true;
            if (true) return;
         }
         else
         {
            // Must be set before the subscription routine runs, because that routine subscribes to
            // this ARN.
            AV42topicArn = AV44TopicResponse.gxTpr_Topicresult.gxTpr_Topicarn;
         }
      }

      /// <summary>
      /// Builds the callback URL, derives the protocol from it and subscribes the URL to the topic
      /// in AV42topicArn. Any error is reported the same way as in topic creation.
      /// </summary>
      protected void S131( )
      {
         /* 'CREATE.SNS.TOPIC.SUBSCRIPTION' Routine */
         returnInSub = false;
         GXt_char5 = AV45usrCallbackObject;
         new GeneXus.AI.dravador.zcommon.misc.normobjectname(context ).execute(  AV8callbackObject, out  GXt_char5) ;
         AV45usrCallbackObject = GXt_char5;
         // formatLink resolves the gxcallback page to a link that callbackurl then extends.
         AV20gxCallbackObject = formatLink("dravador.zprovider.aws.wrap.video.gxcallback.aspx") ;
         GXt_char5 = AV16callbackUrl;
         // The URL is built from the gxcallback page plus AV46prireNor, so any values added to
         // those properties end up in the endpoint given to SNS.
         new GeneXus.AI.dravador.zcommon.misc.callbackurl(context ).execute(  AV20gxCallbackObject,  AV46prireNor, out  GXt_char5) ;
         AV16callbackUrl = GXt_char5;
         AV31protocol = GxRegex.Replace(AV16callbackUrl, "^(https?).*$", "$1");
         GXt_SdtTopicResponse7 = AV44TopicResponse;
         // The result reuses AV44TopicResponse and overwrites the topic-creation response, so the
         // check below sees only the subscription outcome.
         new GeneXus.AI.dravador.zprovider.aws.core.utils.sns.suscribe(context ).execute(  AV42topicArn,  AV31protocol,  AV16callbackUrl,  AV32region,  AV14accessKey,  AV40secretKey, out  GXt_SdtTopicResponse7) ;
         AV44TopicResponse = GXt_SdtTopicResponse7;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            GXt_char5 = AV17Exception;
            GXt_char4 = AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code;
            GXt_char2 = AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char2, out  GXt_char5) ;
            AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = GXt_char2;
            AV17Exception = GXt_char5;
            AV27Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV27Message.gxTpr_Type = 1;
            AV27Message.gxTpr_Id = AV17Exception;
            AV27Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "")+". Reason '[%code] %desc'";
            AV27Message.gxTpr_Description = StringUtil.StringReplace( AV27Message.gxTpr_Description, "%code", AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code);
            AV27Message.gxTpr_Description = StringUtil.StringReplace( AV27Message.gxTpr_Description, "%desc", AV44TopicResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message);
            AV10Messages.Add(AV27Message, 0);
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Looks up the role named AV34roleName. If it does not exist, the role is created, and on
      /// success its ARN is left in AV33roleArn for later steps.
      /// </summary>
      protected void S141( )
      {
         /* 'GET.IAM.ROLE' Routine */
         returnInSub = false;
         GXt_SdtRoleResponse8 = AV36RoleResponse;
         new GeneXus.AI.dravador.zprovider.aws.core.utils.iam.getrole(context ).execute(  AV34roleName,  AV32region,  AV14accessKey,  AV40secretKey, out  GXt_SdtRoleResponse8) ;
         AV36RoleResponse = GXt_SdtRoleResponse8;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV36RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            // Only the NoSuchEntity code leads to creation. Any other lookup error skips this
            // block and is reported just below.
            if ( StringUtil.StrCmp(AV36RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code, "NoSuchEntity") == 0 )
            {
               /* 'CREATE.IAM.ROLE' */
               AV35rolePolicyJson = "{";
               // Trust policy with a single statement that lets the sns.amazonaws.com service call
               // sts:AssumeRole on the new role.
               AV35rolePolicyJson += "\"Version\": \"2012-10-17\",";
               AV35rolePolicyJson += "\"Statement\": {";
               AV35rolePolicyJson += "\"Sid\": \"LambdaBasicExecutionAccess\",";
               AV35rolePolicyJson += "\"Effect\": \"Allow\",";
               AV35rolePolicyJson += "\"Principal\": {";
               AV35rolePolicyJson += "\"Service\": \"sns.amazonaws.com\"";
               AV35rolePolicyJson += "},";
               AV35rolePolicyJson += "\"Action\": \"sts:AssumeRole\"";
               AV35rolePolicyJson += "}";
               AV35rolePolicyJson += "}";
               GXt_SdtRoleResponse8 = AV36RoleResponse;
               // The create result replaces the lookup result, so the next check tests creation,
               // and a successful create supplies the ARN read at the end.
               new GeneXus.AI.dravador.zprovider.aws.core.utils.iam.createrole(context ).execute(  AV34roleName,  "Role generated by DravaDor",  AV35rolePolicyJson,  AV32region,  AV14accessKey,  AV40secretKey, out  GXt_SdtRoleResponse8) ;
               AV36RoleResponse = GXt_SdtRoleResponse8;
            }
            // At this point the error is either a lookup failure other than NoSuchEntity or a
            // failed creation. Both are reported and stop the routine.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV36RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message), "") != 0 )
            {
               GXt_char5 = AV17Exception;
               GXt_char4 = AV36RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code;
               GXt_char2 = AV36RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message;
               new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char2, out  GXt_char5) ;
               AV36RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code = GXt_char4;
               AV36RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message = GXt_char2;
               AV17Exception = GXt_char5;
               AV27Message = new GeneXus.Utils.SdtMessages_Message(context);
               AV27Message.gxTpr_Type = 1;
               AV27Message.gxTpr_Id = AV17Exception;
               AV27Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV17Exception)), "")+". Reason '[%code] %desc'";
               AV27Message.gxTpr_Description = StringUtil.StringReplace( AV27Message.gxTpr_Description, "%code", AV36RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Code);
               AV27Message.gxTpr_Description = StringUtil.StringReplace( AV27Message.gxTpr_Description, "%desc", AV36RoleResponse.gxTpr_Errorresponse.gxTpr_Error.gxTpr_Message);
               AV10Messages.Add(AV27Message, 0);
               returnInSub = true;
               if (true) return;
            }
         }
         // Reached after a successful lookup or a successful creation. In both cases the ARN comes
         // from Roleresult.Role.
         AV33roleArn = AV36RoleResponse.gxTpr_Roleresult.gxTpr_Role.gxTpr_Arn;
      }

      /// <summary>
      /// Cursors are always closed, connections only for a standalone instance, and then ExitApp
      /// runs.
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
      /// Creates fresh objects for the working fields so nested reads such as
      /// Errorresponse.Error.Message start on new objects. It also leaves AV25jobIds empty, so a
      /// rollback before any job id is added makes no terminate calls.
      /// </summary>
      public override void initialize( )
      {
         AV13videoId = "";
         AV30Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV14accessKey = "";
         AV40secretKey = "";
         AV32region = "";
         AV18fileUri = "";
         AV19fileUrl = "";
         AV17Exception = "";
         AV27Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV38s3name = "";
         AV37s3bucket = "";
         AV43topicName = "";
         AV42topicArn = "";
         AV34roleName = "";
         AV33roleArn = "";
         AV39s3object = new GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object(context);
         AV28notificationChannel = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtNotificationChannel(context);
         AV26jobTag = "";
         AV41startResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtStartResponse(context);
         GXt_SdtStartResponse3 = new GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtStartResponse(context);
         AV25jobIds = new GxSimpleCollection<string>();
         AV29objCache = new GeneXus.Utils.CacheAPI();
         AV45usrCallbackObject = "";
         AV22jobCache = new GeneXus.Utils.CacheAPI();
         AV44TopicResponse = new GeneXus.AI.dravador.zprovider.aws.core.utils.sns.SdtTopicResponse(context);
         AV20gxCallbackObject = "";
         AV16callbackUrl = "";
         AV46prireNor = new GeneXus.Utils.PrireNor();
         AV31protocol = "";
         GXt_SdtTopicResponse7 = new GeneXus.AI.dravador.zprovider.aws.core.utils.sns.SdtTopicResponse(context);
         AV36RoleResponse = new GeneXus.AI.dravador.zprovider.aws.core.utils.iam.SdtRoleResponse(context);
         AV35rolePolicyJson = "";
         GXt_SdtRoleResponse8 = new GeneXus.AI.dravador.zprovider.aws.core.utils.iam.SdtRoleResponse(context);
         GXt_char5 = "";
         GXt_char4 = "";
         GXt_char2 = "";
      }

      private bool returnInSub ;
      private bool AV21isOk ;
      private bool GXt_boolean6 ;
      private string AV9locale ;
      private string AV8callbackObject ;
      private string AV13videoId ;
      private string AV14accessKey ;
      private string AV40secretKey ;
      private string AV32region ;
      private string AV18fileUri ;
      private string AV19fileUrl ;
      private string AV17Exception ;
      private string AV38s3name ;
      private string AV37s3bucket ;
      private string AV43topicName ;
      private string AV42topicArn ;
      private string AV34roleName ;
      private string AV33roleArn ;
      private string AV26jobTag ;
      private string AV45usrCallbackObject ;
      private string AV20gxCallbackObject ;
      private string AV16callbackUrl ;
      private string AV31protocol ;
      private string AV35rolePolicyJson ;
      private string AV12video ;
      private string GXt_char5 ;
      private string GXt_char4 ;
      private string GXt_char2 ;
      private GeneXus.Utils.CacheAPI AV29objCache ;
      private GeneXus.Utils.CacheAPI AV22jobCache ;
      private GeneXus.Utils.PrireNor AV30Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.Utils.PrireNor AV46prireNor ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private GeneXus.Utils.SdtMessages_Message AV27Message ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object AV39s3object ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtNotificationChannel AV28notificationChannel ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtStartResponse AV41startResponse ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtStartResponse GXt_SdtStartResponse3 ;
      private GxSimpleCollection<string> AV25jobIds ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.sns.SdtTopicResponse AV44TopicResponse ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.sns.SdtTopicResponse GXt_SdtTopicResponse7 ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.iam.SdtRoleResponse AV36RoleResponse ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.iam.SdtRoleResponse GXt_SdtRoleResponse8 ;
      private string aP5_videoId ;
   }

}
