/*
 * Returns the child nodes of a GXquery queries tree for a given parent node, both as an in-process
 * procedure and as a JSON POST endpoint. The REST class checks authentication, unwraps the
 * incoming context and runs the procedure class in its own context. It then converts the
 * procedure's two output collections into REST collections. The procedure first runs service
 * initialization with the supplied context and asks for tree nodes only when initialization
 * reported no errors. Each entry point stores the inputs, calls initialize, then executePrivate,
 * which ends by calling cleanup.
 */
using System;
using System.Threading;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Http;
using System.ServiceModel.Activation;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class gxquery_getqueriestreeservice : GXProcedure
   {
      /// <summary>
      /// Constructor for standalone runs: it creates its own context, loads the data stores and
      /// marks itself main, so cleanup closes the connections this instance owns.
      /// </summary>
      public gxquery_getqueriestreeservice( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Constructor for runs inside another program: it shares the caller's context and is not
      /// main, so cleanup leaves that context's connections open.
      /// </summary>
      public gxquery_getqueriestreeservice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: it stores the inputs, starts both output collections empty and
      /// hands back whatever collections executePrivate ended with.
      /// </summary>
      public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                           string aP1_ParentNodeType ,
                           string aP2_ParentNodeName ,
                           out IGxCollection aP3_GXqueryErrors ,
                           out IGxCollection aP4_Nodes )
      {
         this.AV18GXqueryContext = aP0_GXqueryContext;
         this.AV14ParentNodeType = aP1_ParentNodeType;
         this.AV13ParentNodeName = aP2_ParentNodeName;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12Nodes = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV8GXqueryErrors;
         aP4_Nodes=this.AV12Nodes;
      }

      /// <summary>
      /// Works like execute, but returns the node collection as its result, so only the errors come
      /// back through an out parameter.
      /// </summary>
      public IGxCollection executeUdp( SdtGXqueryContext aP0_GXqueryContext ,
                                       string aP1_ParentNodeType ,
                                       string aP2_ParentNodeName ,
                                       out IGxCollection aP3_GXqueryErrors )
      {
         this.AV18GXqueryContext = aP0_GXqueryContext;
         this.AV14ParentNodeType = aP1_ParentNodeType;
         this.AV13ParentNodeName = aP2_ParentNodeName;
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV12Nodes = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV8GXqueryErrors;
         aP4_Nodes=this.AV12Nodes;
         return AV12Nodes ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread using a fresh instance whose context takes its
      /// submit configuration from this one. The method returns without waiting, so the out values
      /// are read from this instance's fields, not from the queued worker.
      /// </summary>
      public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
                                 string aP1_ParentNodeType ,
                                 string aP2_ParentNodeName ,
                                 out IGxCollection aP3_GXqueryErrors ,
                                 out IGxCollection aP4_Nodes )
      {
         gxquery_getqueriestreeservice objgxquery_getqueriestreeservice;
         objgxquery_getqueriestreeservice = new gxquery_getqueriestreeservice();
         objgxquery_getqueriestreeservice.AV18GXqueryContext = aP0_GXqueryContext;
         objgxquery_getqueriestreeservice.AV14ParentNodeType = aP1_ParentNodeType;
         objgxquery_getqueriestreeservice.AV13ParentNodeName = aP2_ParentNodeName;
         objgxquery_getqueriestreeservice.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgxquery_getqueriestreeservice.AV12Nodes = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
         objgxquery_getqueriestreeservice.context.SetSubmitInitialConfig(context);
         objgxquery_getqueriestreeservice.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch), objgxquery_getqueriestreeservice);
         aP3_GXqueryErrors=this.AV8GXqueryErrors;
         aP4_Nodes=this.AV12Nodes;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the queued worker is written to the event log
      /// before it is rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquery_getqueriestreeservice)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery"+"40"+"U2"+"HF", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Nodes is reset first, so if initialization reports errors the caller receives an empty
         // node list.
         AV12Nodes = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
         // Initialization replaces the error collection. The node lookup runs only when that
         // collection is empty; with even one error, Nodes stays empty and the lookup is skipped.
         new GeneXus.Programs.initializegxqueryservice(context ).execute( AV18GXqueryContext, out  AV8GXqueryErrors) ;
         if ( AV8GXqueryErrors.Count == 0 )
         {
            // The lookup replaces both collections, so errors it reports are what the caller sees.
            new GeneXus.Programs.getqueriestreebyparent(context ).execute( AV18GXqueryContext, AV14ParentNodeType, AV13ParentNodeName, out  AV12Nodes, out  AV8GXqueryErrors) ;
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only a main instance owns its connections; a worker sharing the REST or caller context
         // must not close them.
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
         // Clears the context error code before every run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Inputs set by each entry point before executePrivate reads them.
      /// </summary>
      private string AV14ParentNodeType ;
      private string AV13ParentNodeName ;
      private IGxCollection aP3_GXqueryErrors ;
      private IGxCollection aP4_Nodes ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV8GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXQueryQueriesTreeNode ))]
      private IGxCollection AV12Nodes ;
      private SdtGXqueryContext AV18GXqueryContext ;
   }

}
namespace GeneXus.Programs {
   [ServiceContractAttribute( Namespace = "GeneXus.Programs.gxquery_getqueriestreeservice_services")]
   [AspNetCompatibilityRequirements( RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed )]
   public class gxquery_getqueriestreeservice_services : GxRestService
   {
      /// <summary>
      /// Calls to this endpoint require an authenticated session at the low GAM security level
      /// given below.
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

      [ OperationContractAttribute ]
      [ WebInvoke(Method="POST" , BodyStyle = WebMessageBodyStyle.Wrapped ,ResponseFormat = WebMessageFormat.Json ,UriTemplate = "/")]
      public void execute( SdtGXqueryContext_RESTInterface GXqueryContext ,
                           string ParentNodeType ,
                           string ParentNodeName ,
                           out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors ,
                           out GxGenericCollection<SdtGXQueryQueriesTreeNode_RESTInterface> Nodes )
      {
         GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>();
         // Both outputs exist before any check, so an early return or an exception still yields
         // empty collections.
         Nodes = new GxGenericCollection<SdtGXQueryQueriesTreeNode_RESTInterface>();
         try
         {
            permissionPrefix = "";
            // An unauthenticated request returns at once with the empty collections.
            if ( ! IsAuthenticated( ))
            {
               return  ;
            }
            if ( ! ProcessHeaders("gxquery_getqueriestreeservice") )
            {
            }
            // The worker shares the service context; IsMain follows RunAsMain, so its cleanup
            // closes connections only when the service runs as main.
            gxquery_getqueriestreeservice worker = new gxquery_getqueriestreeservice( context ) ;
            worker.IsMain = RunAsMain ;
            // Unwraps the REST wrapper to the SDT type that the procedure expects.
            SdtGXqueryContext gxqueryContext = GXqueryContext.sdt;
            IGxCollection gxqueryErrors = new GxObjectCollection() ;
            IGxCollection nodes = new GxObjectCollection() ;
            worker.execute( gxqueryContext, ParentNodeType, ParentNodeName, out gxqueryErrors, out nodes );
            worker.cleanup();
            // Wraps the procedure's collections in their REST interface types for the JSON
            // response.
            GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>(gxqueryErrors) ;
            Nodes = new GxGenericCollection<SdtGXQueryQueriesTreeNode_RESTInterface>(nodes) ;
         }
         catch ( Exception e )
         {
            // Any exception is reported through WebException instead of escaping the operation.
            this.WebException(e);
         }
         finally
         {
            // Service cleanup runs on every path, including the unauthenticated return.
            Cleanup();
         }
      }

   }

}
