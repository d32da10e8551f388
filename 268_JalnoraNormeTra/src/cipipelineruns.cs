/*
 * Serves a GET REST endpoint that returns the CI runs for a pipeline name. The WCF service class
 * checks authentication and request headers, then runs the cipipelineruns procedure on the
 * request's own context. That procedure calls getbuildsprojectsinternal and packs the returned
 * status object and run list into one RunsCollectionSDT, which the service wraps for JSON output.
 * The procedure can also run as a web entry point through webExecute, which reads the pipeline
 * name from the request parameters. It can also be handed to Submit on a separate instance through
 * executeSubmit.
 */
using System;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GxClasses.Web;
using GeneXus.Programs;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Json;

namespace Jalnora.NormeTra {
   /// <summary>
   /// Runs with ConcurrencyMode.Multiple, so several calls can be inside execute at once; each call
   /// builds its own worker procedure and response object.
   /// </summary>
   [ServiceContract(Namespace = "Jalnora.NormeTra.cipipelineruns_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class cipipelineruns_services : GxRestService
   {
      [OperationContract(Name = "cipipelineruns")]
      [WebInvoke(Method = "GET"  ,BodyStyle = WebMessageBodyStyle.Bare , ResponseFormat = WebMessageFormat.Json, UriTemplate = "/?PipelineName={PipelineName}")]
      public SdtRunsCollectionSDT_RESTInterface execute( string PipelineName )
      {
         SdtRunsCollectionSDT_RESTInterface objcipipelineruns_restinterfaceSdt = new SdtRunsCollectionSDT_RESTInterface() ;
         try
         {
            // Same permission prefix that the cipipelineruns procedure reports through
            // ExecutePermissionPrefix, so the service and the procedure are checked against one
            // permission.
            permissionPrefix = "getbuildsprojects_Services_Execute";
            // A failed authentication or header check returns null without running the worker; the
            // response the client then gets is left to the base class.
            if ( ! IsAuthenticated( ) )
            {
               return null ;
            }
            if ( ! ProcessHeaders("cipipelineruns") )
            {
               return null ;
            }
            // The worker shares this request's context, and RunAsMain decides through IsMain
            // whether the worker's cleanup closes that context's connections.
            cipipelineruns worker = new cipipelineruns(context) ;
            worker.IsMain = RunAsMain ;
            // sdt is passed as an out argument, so the worker replaces it with its own collection;
            // the empty collection created above only supplies an initial value.
            SdtRunsCollectionSDT sdt = objcipipelineruns_restinterfaceSdt.sdt ;
            worker.execute( PipelineName ,out sdt );
            worker.cleanup( );
            // Wraps the filled collection in a new REST interface object for JSON serialization.
            objcipipelineruns_restinterfaceSdt = new SdtRunsCollectionSDT_RESTInterface(sdt) ;
            return objcipipelineruns_restinterfaceSdt ;
         }
         catch ( Exception ex )
         {
            // Exceptions go to WebException and the method falls through to return null; the
            // finally block runs Cleanup on every path, including the early returns.
            WebException(ex);
         }
         finally
         {
            Cleanup();
         }
         return  null;
      }

      /// <summary>
      /// Integrated security is enabled at the high level, the same setting the cipipelineruns
      /// procedure declares.
      /// </summary>
      protected override bool IntegratedSecurityEnabled => true;

      protected override GAMSecurityLevel IntegratedSecurityLevel => GAMSecurityLevel.SecurityHigh;

   }
   /// <summary>
   /// Procedure that assembles a RunsCollectionSDT for one pipeline name; it implements
   /// IRequiresSessionState, so it has session access when run through the web.
   /// </summary>
   public class cipipelineruns : GXWebProcedure , System.Web.SessionState.IRequiresSessionState
   {
      protected override GAMSecurityLevel IntegratedSecurityLevel => GAMSecurityLevel.SecurityHigh;

      protected override bool IntegratedSecurityEnabled => true;

      protected override string ExecutePermissionPrefix
      {
         get {
            return "getbuildsprojects_Services_Execute" ;
         }
      }

      public override bool UseBigStack( )
      {
         return true ;
      }

      /// <summary>
      /// Standalone constructor: it owns a new context with its data stores loaded, so IsMain is
      /// true and cleanup closes the connections.
      /// </summary>
      public cipipelineruns( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         IsMain = true ;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested constructor: it borrows the caller's context, and cleanup leaves that context's
      /// connections open.
      /// </summary>
      public cipipelineruns( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      /// <summary>
      /// Synchronous entry: stores the pipeline name, starts an empty result collection, runs the
      /// work, then hands back that same collection.
      /// </summary>
      public void execute( string aP0_PipelineName ,
                           out SdtRunsCollectionSDT aP1_Gxm1runscollectionsdt )
      {
         this.AV6PipelineName = aP0_PipelineName;
         this.Gxm1runscollectionsdt = new SdtRunsCollectionSDT(context) ;
         initialize();
         executePrivate();
         aP1_Gxm1runscollectionsdt=this.Gxm1runscollectionsdt;
      }

      /// <summary>
      /// Returns the collection that execute fills.
      /// </summary>
      public SdtRunsCollectionSDT executeUdp( string aP0_PipelineName )
      {
         execute(aP0_PipelineName, out aP1_Gxm1runscollectionsdt);
         return Gxm1runscollectionsdt ;
      }

      /// <summary>
      /// Copies the inputs into a separate instance that has its own context, copies the submit
      /// configuration from this context, and passes that instance to Submit with
      /// executePrivateCatch as the callback.
      /// </summary>
      public void executeSubmit( string aP0_PipelineName ,
                                 out SdtRunsCollectionSDT aP1_Gxm1runscollectionsdt )
      {
         cipipelineruns objcipipelineruns;
         objcipipelineruns = new cipipelineruns();
         objcipipelineruns.AV6PipelineName = aP0_PipelineName;
         objcipipelineruns.Gxm1runscollectionsdt = new SdtRunsCollectionSDT(context) ;
         objcipipelineruns.context.SetSubmitInitialConfig(context);
         objcipipelineruns.initialize();
         Submit( executePrivateCatch,objcipipelineruns);
         aP1_Gxm1runscollectionsdt=this.Gxm1runscollectionsdt;
      }

      private short nGotPars ;
      private short GxWebError ;
      private GXBaseCollection<SdtRunSDT> GXt_objcol_SdtRunSDT1 ;
      private SdtResultSDT AV7ResultSDT ;
      private string gxfirstwebparm ;
      private bool entryPointCalled ;

      /// <summary>
      /// Callback given to Submit: it logs any exception to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cipipelineruns)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Starts with an empty run list on every call; the out parameter of the next call
         // replaces it with the list produced there.
         GXt_objcol_SdtRunSDT1 = new GXBaseCollection<SdtRunSDT>();
         // Runs the internal lookup on the same context; its status object and run list become the
         // two parts of the single collection returned to callers.
         new Jalnora.NormeTra.getbuildsprojectsinternal(context ).execute(  AV6PipelineName, out  AV7ResultSDT, out  GXt_objcol_SdtRunSDT1) ;
         Gxm1runscollectionsdt.gxTpr_Runs = GXt_objcol_SdtRunSDT1;
         Gxm1runscollectionsdt.gxTpr_Result = AV7ResultSDT;
         // A redirect requested during the call is carried out, and wjLoc is cleared so the
         // redirect is not issued again.
         if (context.WillRedirect( ))
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors first, then runs the base cleanup; connections close only when this
      /// instance owns its context, and ExitApp ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         gxfirstwebparm = "";
         GXt_objcol_SdtRunSDT1 = new GXBaseCollection<SdtRunSDT>( context, "RunSDT", "Jalnora.NormeTra");
         AV7ResultSDT = new SdtResultSDT(context);
      }

      /// <summary>
      /// Web entry point: the first request parameter is taken as PipelineName, and unless it
      /// equals "viewer", the next parameter is read as a hidden serialized collection into
      /// Gxm1runscollectionsdt.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("IDE_WEB", false);
         initialize();
         // nGotPars and GxWebError are private and never assigned, so both stay 0: the parameters
         // are always read and executePrivate always runs.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetFirstPar( "PipelineName");
            if ( ! entryPointCalled )
            {
               AV6PipelineName = gxfirstwebparm;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  ajax_req_read_hidden_sdt(GetNextPar( ), Gxm1runscollectionsdt);
               }
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      private string AV6PipelineName ;
      private SdtRunsCollectionSDT aP1_Gxm1runscollectionsdt ;
      private SdtRunsCollectionSDT Gxm1runscollectionsdt ;
   }

}
