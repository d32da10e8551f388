/*
 * Returns the trimmed current metadata name stored in the query session's context. Each entry
 * point resets the output field, calls initialize to build fresh session objects, and then runs
 * executePrivate. executePrivate loads the session through gxquerysdloadsession on the same
 * context and reads the name from it. The services class exposes the same call as a JSON POST
 * operation whose worker shares the service context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdgetmetadata : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, so an instance made this way is main and
      /// its cleanup closes the connections it opened.
      /// </summary>
      public gxquerysdgetmetadata( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusXEv2");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false so that cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gxquerysdgetmetadata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the whole procedure on the calling thread and copies the name into the out parameter.
      /// </summary>
      public void execute( out string aP0_MetadataName )
      {
         this.AV15MetadataName = "" ;
         initialize();
         executePrivate();
         aP0_MetadataName=this.AV15MetadataName;
      }

      /// <summary>
      /// Same steps as execute, but returns the name so it can be used inside an expression.
      /// </summary>
      public string executeUdp( )
      {
         this.AV15MetadataName = "" ;
         initialize();
         executePrivate();
         aP0_MetadataName=this.AV15MetadataName;
         return AV15MetadataName ;
      }

      /// <summary>
      /// Seeds a new instance's context from this one and queues it on the thread pool; the call
      /// returns without waiting for that work.
      /// </summary>
      public void executeSubmit( out string aP0_MetadataName )
      {
         gxquerysdgetmetadata objgxquerysdgetmetadata;
         objgxquerysdgetmetadata = new gxquerysdgetmetadata();
         objgxquerysdgetmetadata.AV15MetadataName = "" ;
         objgxquerysdgetmetadata.context.SetSubmitInitialConfig(context);
         objgxquerysdgetmetadata.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objgxquerysdgetmetadata);
         aP0_MetadataName=this.AV15MetadataName;
      }

      /// <summary>
      /// Runs on the pool thread; any exception is written to the event log under the given source
      /// name and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdgetmetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The session passes through a temporary because the called procedure fills an out
         // parameter.
         GXt_SdtGXquerySession1 = AV8GXquerySession;
         new gxquerysdloadsession(context ).execute( out  GXt_SdtGXquerySession1) ;
         AV8GXquerySession = GXt_SdtGXquerySession1;
         // The name is read from the session context and has its surrounding blanks trimmed off.
         AV15MetadataName = StringUtil.Trim( AV8GXquerySession.gxTpr_Sessioncontext.gxTpr_Currentmetaname);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // New objects on every run keep values from an earlier call from carrying over, and
         // Gx_err is reset to zero.
         AV8GXquerySession = new SdtGXquerySession(context);
         GXt_SdtGXquerySession1 = new SdtGXquerySession(context);
         context.Gx_err = 0;
      }

      private string AV15MetadataName ;
      private string aP0_MetadataName ;
      private SdtGXquerySession AV8GXquerySession ;
      private SdtGXquerySession GXt_SdtGXquerySession1 ;
   }

   [System.ServiceModel.ServiceContract(Namespace =  "Jalnora.GXquery.SD.gxquerysdgetmetadata_services")]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]
   public class gxquerysdgetmetadata_services : GxRestService
   {
      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(UriTemplate = "/" , Method = "POST" , ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json , BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped )]
      public void execute( out string MetadataName )
      {
         MetadataName = "" ;
         try
         {
            // When header processing fails, the method returns with MetadataName still empty.
            if ( ! ProcessHeaders("gxquerysdgetmetadata") )
            {
               return  ;
            }
            // RunAsMain decides whether the worker's cleanup closes the shared connections.
            gxquerysdgetmetadata worker = new gxquerysdgetmetadata( context ) ;
            worker.IsMain = RunAsMain ;
            worker.execute( out  MetadataName );
            worker.cleanup();
         }
         catch (Exception ex)
         {
            // Exceptions are passed to WebException instead of reaching the caller.
            WebException(ex);
         }
         finally
         {
            Cleanup();
         }
      }
   }

}
