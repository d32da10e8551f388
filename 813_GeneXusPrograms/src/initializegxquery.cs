/*
 * Runs the GXquery start-up sequence as a GeneXus procedure. It creates a knowledge-base catalog
 * object and initializes it with the GXquery catalog. It then calls the
 * startblandcheckauthorization procedure with the caller's two flags and hands back the error
 * collection that procedure produces. Callers can run it in-process through execute or executeUdp,
 * queue it on the thread pool with executeSubmit, or reach it over HTTP through the
 * initializegxquery_services endpoint, which wraps the errors for JSON. Each entry point sets the
 * flag fields and calls initialize before executePrivate, because executePrivate uses the catalog
 * object that initialize creates.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Web;
using System.Threading;
using GeneXus.Encryption ;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   public class initializegxquery : GXProcedure {
      /// <summary>
      /// Standalone constructor that owns a fresh context, so IsMain is true and cleanup closes
      /// that context's connections.
      /// </summary>
      public initializegxquery() {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Used when running inside another program's context; IsMain false leaves connection closing
      /// to the owner of the context.
      /// </summary>
      public initializegxquery( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( bool aP0_CheckConcurrentsUsers ,
                           bool aP1_IsStartSessionByToken ,
                           out IGxCollection aP2_GXqueryErrors )
      {
         this.AV25CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
         this.AV26IsStartSessionByToken = aP1_IsStartSessionByToken;
         // Starting collection only: executePrivate overwrites this field with the out value from
         // the authorization procedure, so callers receive that procedure's collection.
         this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV15GXqueryErrors;
      }

      /// <summary>
      /// Same flow as execute, but returns the error collection instead of using an out parameter.
      /// </summary>
      public IGxCollection executeUdp( bool aP0_CheckConcurrentsUsers ,
                                       bool aP1_IsStartSessionByToken )
      {
         this.AV25CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
         this.AV26IsStartSessionByToken = aP1_IsStartSessionByToken;
         this.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV15GXqueryErrors;
         return AV15GXqueryErrors ;
      }

      public void executeSubmit( bool aP0_CheckConcurrentsUsers ,
                                 bool aP1_IsStartSessionByToken ,
                                 out IGxCollection aP2_GXqueryErrors )
      {
         initializegxquery objinitializegxquery;
         // The work runs on a separate instance built with the parameterless constructor, so it
         // has its own context, configured from the caller's context through
         // SetSubmitInitialConfig before initialize.
         objinitializegxquery = new initializegxquery();
         objinitializegxquery.AV25CheckConcurrentsUsers = aP0_CheckConcurrentsUsers;
         objinitializegxquery.AV26IsStartSessionByToken = aP1_IsStartSessionByToken;
         objinitializegxquery.AV15GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objinitializegxquery.context.SetSubmitInitialConfig(context);
         objinitializegxquery.initialize();
         // Returns as soon as the work item is queued; the output assigned next is this instance's
         // field, not the queued instance's result.
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objinitializegxquery);
         aP2_GXqueryErrors=this.AV15GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception to the event log under a fixed source name and
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((initializegxquery)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The catalog is initialized first; then the authorization procedure runs in the same
         // context, and its out parameter replaces AV15GXqueryErrors.
         AV17KBCatalog.initializewithgxquerycatalog();
         new GeneXus.Programs.startblandcheckauthorization(context ).execute( AV25CheckConcurrentsUsers,  AV26IsStartSessionByToken, out  AV15GXqueryErrors) ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a main instance, then calls exitApplication; executePrivate
      /// calls this at the end of every run.
      /// </summary>
      public void cleanup( )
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
         // A new catalog object is created on every initialize, and Gx_err is reset to 0 before
         // the run.
         AV17KBCatalog = new SdtKBCatalog(context);
         context.Gx_err = 0;
      }

      private bool AV25CheckConcurrentsUsers ;
      private bool AV26IsStartSessionByToken ;
      private IGxCollection aP2_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV15GXqueryErrors ;
      private SdtKBCatalog AV17KBCatalog ;
   }

   [ServiceContract(Namespace = "GeneXus.Programs.initializegxquery_services")]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class initializegxquery_services : GxRestService
   {
      [OperationContract]
      [WebInvoke(Method = "POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate="/")]
      public void execute( bool CheckConcurrentsUsers ,
                                      bool IsStartSessionByToken ,
                                      out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors )
      {
         GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>() ;
         try
         {
            // When ProcessHeaders returns false, the method returns early with the empty
            // collection created above as the response.
            if ( ! ProcessHeaders("initializegxquery") )
            {
               return  ;
            }
            initializegxquery worker = new initializegxquery(context);
            // RunAsMain decides whether this worker's cleanup closes the connections of the
            // service's context.
            worker.IsMain = RunAsMain ;
            IGxCollection GXqueryErrors1 = new GxObjectCollection();
            worker.execute(CheckConcurrentsUsers,IsStartSessionByToken,out GXqueryErrors1);
            worker.cleanup( );
            // Converts the procedure's error collection into its REST interface form for the JSON
            // response.
            GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>(GXqueryErrors1);
         }
         catch (Exception e)
         {
            // Exceptions are passed to WebException, and the Cleanup in finally runs on every
            // path, including the early return.
            WebException(e);
         }
         finally {
            Cleanup();
         }
      }

   }

}
