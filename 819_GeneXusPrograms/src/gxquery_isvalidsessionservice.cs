/*
 * Checks whether a GXquery session context is valid: the context is passed to
 * initializegxqueryservice, and the check succeeds only when the error collection it returns is
 * empty. The procedure class runs synchronously through execute or executeUdp, or queues a
 * separate instance on the thread pool through executeSubmit. Each path sets the context, a new
 * error collection and a false result, then calls initialize before executePrivate. A REST wrapper
 * exposes the check as an authenticated POST operation. It converts the REST context into the SDT,
 * runs the procedure and converts the error list back.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class gxquery_isvalidsessionservice : GXProcedure
   {
      public gxquery_isvalidsessionservice( )
      {
         // A context built here belongs to this instance, so IsMain is true and cleanup will close
         // its connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// With a caller-supplied context, IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public gxquery_isvalidsessionservice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                           out IGxCollection aP1_GXqueryErrors ,
                           out bool aP2_IsValid )
      {
         this.AV9GXqueryContext = aP0_GXqueryContext;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         this.AV10IsValid = false ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV8GXqueryErrors;
         aP2_IsValid=this.AV10IsValid;
      }

      /// <summary>
      /// Same flow as execute, but the validity flag is returned instead of being an out parameter.
      /// </summary>
      public bool executeUdp( SdtGXqueryContext aP0_GXqueryContext ,
                              out IGxCollection aP1_GXqueryErrors )
      {
         this.AV9GXqueryContext = aP0_GXqueryContext;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         this.AV10IsValid = false ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV8GXqueryErrors;
         aP2_IsValid=this.AV10IsValid;
         return AV10IsValid ;
      }

      /// <summary>
      /// A second instance with its own context is prepared, copies this context's submit settings,
      /// and runs on a pool thread. The out values come from this instance's fields, not from the
      /// queued object.
      /// </summary>
      public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
                                 out IGxCollection aP1_GXqueryErrors ,
                                 out bool aP2_IsValid )
      {
         gxquery_isvalidsessionservice objgxquery_isvalidsessionservice;
         objgxquery_isvalidsessionservice = new gxquery_isvalidsessionservice();
         objgxquery_isvalidsessionservice.AV9GXqueryContext = aP0_GXqueryContext;
         objgxquery_isvalidsessionservice.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objgxquery_isvalidsessionservice.AV10IsValid = false ;
         objgxquery_isvalidsessionservice.context.SetSubmitInitialConfig(context);
         objgxquery_isvalidsessionservice.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgxquery_isvalidsessionservice);
         aP1_GXqueryErrors=this.AV8GXqueryErrors;
         aP2_IsValid=this.AV10IsValid;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquery_isvalidsessionservice)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under a fixed source key and then rethrown
            // on the pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The out argument replaces the collection created by the caller, so only the errors
         // returned here count.
         new initializegxqueryservice(context ).execute(  AV9GXqueryContext, out  AV8GXqueryErrors) ;
         // For example, a returned collection with one error gives false, and an empty one gives
         // true.
         AV10IsValid = ( AV8GXqueryErrors.Count == 0 ) ;
         // Cleanup runs here at the end of every execution path. The REST wrapper also calls it
         // again after execute returns.
         this.cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that owns its context.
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
         context.Gx_err = 0;
      }

      /// <summary>
      /// The attribute names SdtGXqueryError as the item type for serializing this collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV8GXqueryErrors ;
      private bool AV10IsValid ;
      private IGxCollection aP1_GXqueryErrors ;
      private bool aP2_IsValid ;
      private SdtGXqueryContext AV9GXqueryContext ;
   }

   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.gxquery_isvalidsessionservice_services")]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class gxquery_isvalidsessionservice_services : GxRestService
   {
      /// <summary>
      /// Requests must pass integrated security at the low level set below before the procedure
      /// runs.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "POST" ,BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped ,ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json ,UriTemplate = "/")]
      public void execute( SdtGXqueryContext_RESTInterface GXqueryContext ,
                           out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors ,
                           out bool IsValid )
      {
         GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>();
         IsValid = false;
         try
         {
            permissionPrefix="";
            // An unauthenticated call returns early with the empty error list and the false result
            // already set.
            if ( ! IsAuthenticated( ) )
            {
               return  ;
            }
            if ( ( ! ProcessHeaders( "gxquery_isvalidsessionservice") ) )
            {
            }
            gxquery_isvalidsessionservice obj;
            obj = new gxquery_isvalidsessionservice(context);
            // RunAsMain decides whether the procedure's cleanup closes the service context's
            // connections.
            obj.IsMain = RunAsMain;
            SdtGXqueryContext gxContextObj;
            gxContextObj = (SdtGXqueryContext)((SdtGXqueryContext)GXqueryContext.sdt) ;
            IGxCollection gxcolGXqueryErrors;
            // This empty collection is overwritten by the out parameter of execute.
            gxcolGXqueryErrors = new GxObjectCollection() ;
            obj.execute(gxContextObj, out gxcolGXqueryErrors, out IsValid);
            obj.cleanup();
            // The procedure's error collection is wrapped into REST error items for the JSON
            // response.
            GXqueryErrors=new GxGenericCollection<SdtGXqueryError_RESTInterface>(gxcolGXqueryErrors);
         }
         catch ( Exception e )
         {
            // Any failure is handed to WebException. The finally block still releases service
            // resources.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

      public gxquery_isvalidsessionservice_services()
      {
      }
   }
}
