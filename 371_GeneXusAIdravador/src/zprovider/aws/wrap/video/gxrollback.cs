/*
 * Terminates a list of AWS Batch jobs, one terminatejob call per job id, and turns each response
 * whose status is not 200 into an error message appended to the caller's message collection.
 * execute copies the arguments into fields, initialize resets the working objects, ExecutePrivate
 * runs the loop and then cleanup. Success is computed from the whole collection, so messages
 * already in it on entry also make Success false.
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
   public class gxrollback : GXProcedure
   {
      /// <summary>
      /// Standalone instance: it builds its own context and loads the data stores. IsMain is true,
      /// so cleanup also closes the connections.
      /// </summary>
      public gxrollback( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested instance: it shares the caller's context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public gxrollback( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages is passed by ref. Errors are added to that same collection and it is handed back,
      /// while Success stays false unless ExecutePrivate sets it.
      /// </summary>
      public void execute( GxSimpleCollection<string> aP0_jobIds ,
                           String aP1_region ,
                           String aP2_accessKey ,
                           String aP3_secretKey ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                           out bool aP5_Success )
      {
         this.AV12jobIds = aP0_jobIds;
         this.AV15region = aP1_region;
         this.AV8accessKey = aP2_accessKey;
         this.AV16secretKey = aP3_secretKey;
         this.AV14Messages = aP4_Messages;
         this.AV17Success = false ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV14Messages;
         aP5_Success=this.AV17Success;
      }

      /// <summary>
      /// Function-style entry: it returns Success directly, and the caller still sees new messages
      /// through the ref argument.
      /// </summary>
      public bool executeUdp( GxSimpleCollection<string> aP0_jobIds ,
                              String aP1_region ,
                              String aP2_accessKey ,
                              String aP3_secretKey ,
                              ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_jobIds, aP1_region, aP2_accessKey, aP3_secretKey, ref aP4_Messages, out aP5_Success);
         return AV17Success ;
      }

      /// <summary>
      /// Fills the same fields as execute but runs through SubmitImpl, so the values copied back
      /// are whatever the fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( GxSimpleCollection<string> aP0_jobIds ,
                                 String aP1_region ,
                                 String aP2_accessKey ,
                                 String aP3_secretKey ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                                 out bool aP5_Success )
      {
         this.AV12jobIds = aP0_jobIds;
         this.AV15region = aP1_region;
         this.AV8accessKey = aP2_accessKey;
         this.AV16secretKey = aP3_secretKey;
         this.AV14Messages = aP4_Messages;
         this.AV17Success = false ;
         SubmitImpl();
         aP4_Messages=this.AV14Messages;
         aP5_Success=this.AV17Success;
      }

      protected override void ExecutePrivate( )
      {
         // Collection indexes are 1-based here, so with three ids the loop reads Item(1), Item(2)
         // and Item(3). An empty list makes no calls and Success depends only on the incoming
         // messages.
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV12jobIds.Count )
         {
            AV11jobId = ((string)AV12jobIds.Item(AV18GXV1));
            // Every '@' is stripped before the blank check. For example, "@abc@" becomes "abc",
            // while "@" alone or a blank id ends up empty and is skipped without a call.
            AV11jobId = StringUtil.StringReplace( AV11jobId, "@", "");
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV11jobId), "") != 0 )
            {
               /* 'TERMINATE.VIDEO.JOB' */
               GXt_SdtBatchResponse1 = AV9BatchResponse;
               new GeneXus.AI.dravador.zprovider.aws.core.utils.batch.terminatejob(context ).execute(  AV11jobId,  "Dependent job has failed",  AV15region,  AV8accessKey,  AV16secretKey, out  GXt_SdtBatchResponse1) ;
               AV9BatchResponse = GXt_SdtBatchResponse1;
               // Any status other than exactly 200 is treated as a failure. Remaining ids are
               // still processed, so one message is added for each failed job.
               if ( AV9BatchResponse.gxTpr_Status != 200 )
               {
                  GXt_char2 = AV10Exception;
                  GXt_char3 = AV9BatchResponse.gxTpr_Error.gxTpr_Type;
                  GXt_char4 = AV9BatchResponse.gxTpr_Error.gxTpr_Message;
                  // parseexception may rewrite the error type and message through ref and yields
                  // an exception id. The rewritten values are stored back before they are put into
                  // the description.
                  new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char3, ref  GXt_char4, out  GXt_char2) ;
                  AV9BatchResponse.gxTpr_Error.gxTpr_Type = GXt_char3;
                  AV9BatchResponse.gxTpr_Error.gxTpr_Message = GXt_char4;
                  AV10Exception = GXt_char2;
                  AV13message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV13message.gxTpr_Type = 1;
                  AV13message.gxTpr_Id = AV10Exception;
                  // The localized text for the exception id gets a "Reason '[%code] %desc'"
                  // suffix. With type "ClientException" and message "Job not found", the suffix
                  // becomes "Reason '[ClientException] Job not found'".
                  AV13message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "")+". Reason '[%code] %desc'";
                  AV13message.gxTpr_Description = StringUtil.StringReplace( AV13message.gxTpr_Description, "%code", AV9BatchResponse.gxTpr_Error.gxTpr_Type);
                  AV13message.gxTpr_Description = StringUtil.StringReplace( AV13message.gxTpr_Description, "%desc", AV9BatchResponse.gxTpr_Error.gxTpr_Message);
                  AV14Messages.Add(AV13message, 0);
               }
            }
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         // True only when the collection ends up empty, which counts both new and pre-existing
         // messages.
         AV17Success = (bool)(((AV14Messages.Count==0)));
         cleanup();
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
      /// Gives every working field a fresh value so a reused instance starts without a previous
      /// run's response or message.
      /// </summary>
      public override void initialize( )
      {
         AV11jobId = "";
         AV9BatchResponse = new GeneXus.AI.dravador.zprovider.aws.core.utils.batch.SdtBatchResponse(context);
         GXt_SdtBatchResponse1 = new GeneXus.AI.dravador.zprovider.aws.core.utils.batch.SdtBatchResponse(context);
         AV10Exception = "";
         GXt_char2 = "";
         GXt_char3 = "";
         GXt_char4 = "";
         AV13message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private int AV18GXV1 ;
      private string GXt_char2 ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private bool AV17Success ;
      private string AV15region ;
      private string AV8accessKey ;
      private string AV16secretKey ;
      private string AV11jobId ;
      private string AV10Exception ;
      private GxSimpleCollection<string> AV12jobIds ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.batch.SdtBatchResponse AV9BatchResponse ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.batch.SdtBatchResponse GXt_SdtBatchResponse1 ;
      private GeneXus.Utils.SdtMessages_Message AV13message ;
      private bool aP5_Success ;
   }

}
