/*
 * Builds the list of GXquery queries as tree nodes. It can be called in process or through a REST
 * POST endpoint. A caller passes a query context and an option string, which execute stores in
 * fields. initialize resets the working variables, and executePrivate then sets up the service,
 * loads the design model and its root folder name, fetches objects for the chosen option and
 * converts them into tree nodes. One errors collection is shared by every step, and each later
 * step runs only while it is still empty.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class gxquery_getqueriesservice : GXProcedure
   {
      /// <summary>
      /// Creates its own context and loads the data stores, so the instance counts as the main
      /// program and cleanup will close its connections.
      /// </summary>
      public gxquery_getqueriesservice( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Uses the caller's context. IsMain is false here, so cleanup leaves the shared context's
      /// connections open for the caller.
      /// </summary>
      public gxquery_getqueriesservice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. Both collections start empty before initialize runs.
      /// executePrivate replaces them through its calls and also runs cleanup, so the out values
      /// are read back only after all the work has finished.
      /// </summary>
      public void execute( SdtGXqueryContext aP0_GXqueryContext ,
                           string aP1_Option ,
                           out IGxCollection aP2_GXqueryErrors ,
                           out IGxCollection aP3_Queries )
      {
         this.AV38GXqueryContext = aP0_GXqueryContext;
         this.AV39Option = aP1_Option;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV22Queries = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV9GXqueryErrors;
         aP3_Queries=this.AV22Queries;
      }

      /// <summary>
      /// Same steps as execute, except the query tree nodes come back as the return value and only
      /// the errors go out through a parameter.
      /// </summary>
      public IGxCollection executeUdp( SdtGXqueryContext aP0_GXqueryContext ,
                                       string aP1_Option ,
                                       out IGxCollection aP2_GXqueryErrors )
      {
         this.AV38GXqueryContext = aP0_GXqueryContext;
         this.AV39Option = aP1_Option;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV22Queries = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV9GXqueryErrors;
         aP3_Queries=this.AV22Queries;
         return AV22Queries ;
      }

      /// <summary>
      /// Sets up a separate instance whose new context takes the caller's submit configuration,
      /// queues that instance's executePrivate on the thread pool and returns at once without
      /// waiting for it to finish.
      /// </summary>
      public void executeSubmit( SdtGXqueryContext aP0_GXqueryContext ,
                                 string aP1_Option ,
                                 out IGxCollection aP2_GXqueryErrors ,
                                 out IGxCollection aP3_Queries )
      {
         gxquery_getqueriesservice objgxquery_getqueriesservice;
         objgxquery_getqueriesservice = new gxquery_getqueriesservice();
         objgxquery_getqueriesservice.AV38GXqueryContext = aP0_GXqueryContext;
         objgxquery_getqueriesservice.AV39Option = aP1_Option;
         objgxquery_getqueriesservice.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgxquery_getqueriesservice.AV22Queries = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
         objgxquery_getqueriesservice.context.SetSubmitInitialConfig(context);
         objgxquery_getqueriesservice.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxquery_getqueriesservice);
         aP2_GXqueryErrors=this.AV9GXqueryErrors;
         aP3_Queries=this.AV22Queries;
      }

      /// <summary>
      /// Thread pool callback. It casts the state object back to the queued instance, writes any
      /// exception to the event log under a fixed source name and then throws it again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquery_getqueriesservice)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Starts with an empty result, so any path stopped by an error returns no tree nodes.
         AV22Queries = new GxObjectCollection( context, "GXQueryQueriesTreeNode", "GXquery", "SdtGXQueryQueriesTreeNode", "GeneXus.Programs") ;
         // The initialization step replaces the errors collection. If it reports anything, no
         // model is loaded and no objects are fetched.
         new initializegxqueryservice(context ).execute(  AV38GXqueryContext, out  AV9GXqueryErrors) ;
         if ( AV9GXqueryErrors.Count == 0 )
         {
            new getgxcontextwithgxquerycontext(context ).execute(  AV38GXqueryContext, out  AV12GXContext) ;
            // The design model is loaded into a temporary variable and then copied back into
            // AV8DesignModel.
            GXt_SdtGxKBModel1 = AV8DesignModel;
            new getdesignmodel(context ).execute(  AV38GXqueryContext.gxTpr_Currentmetaid, AV12GXContext, out  GXt_SdtGxKBModel1) ;
            AV8DesignModel = GXt_SdtGxKBModel1;
            // The root folder name is read once and passed to whichever converter the option
            // selects.
            AV19KBRootFolderName = AV8DesignModel.getroot().gxTpr_Name;
            // StrCmp returns 0 only on an exact match. An option that matches none of the four
            // names falls through to the last else, which makes the same calls as "AllQueries".
            if ( StringUtil.StrCmp(AV39Option, "AllQueries") == 0 )
            {
               // The fetch writes a new errors collection. The converter runs only if that
               // collection is empty; otherwise Queries stays empty.
               new getkbobjectsbyfilter(context ).execute(  AV38GXqueryContext, AV38GXqueryContext.gxTpr_Currentmetaid, "", true, false, false, false, false, false, false, true, true, out  AV9GXqueryErrors, out  AV28KBObjects) ;
               if ( AV9GXqueryErrors.Count == 0 )
               {
                  // A fourth argument of false goes with the KBObject collection from
                  // getkbobjectsbyfilter. The two branches that build GxKBObject collections pass
                  // true instead.
                  new kbobjectcoltoqueriestreenodecol(context ).execute(  AV8DesignModel, AV38GXqueryContext, AV12GXContext, false, AV19KBRootFolderName, AV28KBObjects, out  AV22Queries) ;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(AV39Option, "OnlyMyQueries") == 0 )
               {
                  // The same filter call as "AllQueries", except that the second-to-last flag is
                  // false.
                  new getkbobjectsbyfilter(context ).execute(  AV38GXqueryContext, AV38GXqueryContext.gxTpr_Currentmetaid, "", true, false, false, false, false, false, false, false, true, out  AV9GXqueryErrors, out  AV28KBObjects) ;
                  if ( AV9GXqueryErrors.Count == 0 )
                  {
                     new kbobjectcoltoqueriestreenodecol(context ).execute(  AV8DesignModel, AV38GXqueryContext, AV12GXContext, false, AV19KBRootFolderName, AV28KBObjects, out  AV22Queries) ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(AV39Option, "OnlySharedQueries") == 0 )
                  {
                     // An empty owner GUID is passed together with the user's GUID and a fixed
                     // identifier string. The returned GxKBObject list goes to the matching
                     // converter, and the errors collection is replaced just as in the other
                     // branches.
                     AV31OwnerGUID = "";
                     new getallkbobjectsallowedforuser(context ).execute(  AV38GXqueryContext.gxTpr_Currentmetaid,  AV38GXqueryContext.gxTpr_Userguid,  AV31OwnerGUID,  "926a06b9-3417-4ab4-9f8c-09c2f626bb1c", out  GxKBObjects, out  AV30OwnerGUIDs, out  AV9GXqueryErrors) ;
                     if ( AV9GXqueryErrors.Count == 0 )
                     {
                        new gxkbobjectcoltoqueriestreenodecol(context ).execute(  AV8DesignModel, AV38GXqueryContext, AV12GXContext, true, AV19KBRootFolderName, GxKBObjects, out  AV22Queries) ;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(AV39Option, "OnlyMyRecentQueries") == 0 )
                     {
                        // Recent queries arrive already as GxKBObjects, so they go through the
                        // same converter as the shared branch.
                        new getrecentqueriesasgxkbobjects(context ).execute(  AV38GXqueryContext, out  AV9GXqueryErrors, out  GxKBObjects) ;
                        if ( AV9GXqueryErrors.Count == 0 )
                        {
                           new gxkbobjectcoltoqueriestreenodecol(context ).execute(  AV8DesignModel, AV38GXqueryContext, AV12GXContext, true, AV19KBRootFolderName, GxKBObjects, out  AV22Queries) ;
                        }
                     }
                     else
                     {
                        // Default branch, with the same arguments as "AllQueries".
                        new getkbobjectsbyfilter(context ).execute(  AV38GXqueryContext, AV38GXqueryContext.gxTpr_Currentmetaid, "", true, false, false, false, false, false, false, true, true, out  AV9GXqueryErrors, out  AV28KBObjects) ;
                        if ( AV9GXqueryErrors.Count == 0 )
                        {
                           new kbobjectcoltoqueriestreenodecol(context ).execute(  AV8DesignModel, AV38GXqueryContext, AV12GXContext, false, AV19KBRootFolderName, AV28KBObjects, out  AV22Queries) ;
                        }
                     }
                  }
               }
            }
         }
         // Runs on every path through executePrivate, including those stopped by errors.
         this.cleanup();
      }

      public void cleanup( )
      {
         // Has no cursors to close in this procedure.
         CloseOpenCursors();
         if ( IsMain )
         {
            // Connections are closed only when this instance owns its context.
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every working variable a new instance, so that a reused object does not carry the
      /// model, objects or owner GUIDs of the previous call. It also resets the context's error
      /// code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV12GXContext = new SdtGxContext(context);
         AV8DesignModel = new SdtGxKBModel(context);
         GXt_SdtGxKBModel1 = new SdtGxKBModel(context);
         AV19KBRootFolderName = "";
         AV28KBObjects = new GxObjectCollection( context, "KBObject", "GXquery", "SdtKBObject", "GeneXus.Programs") ;
         AV31OwnerGUID = "";
         GxKBObjects = new GxExternalCollection( context, "SdtGxKBObject", "GeneXus.Programs");
         AV30OwnerGUIDs = new GxSimpleCollection();
         context.Gx_err = 0;
      }

      private string AV39Option ;
      private string AV19KBRootFolderName ;
      private string AV31OwnerGUID ;
      private IGxCollection aP2_GXqueryErrors ;
      private IGxCollection aP3_Queries ;
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV30OwnerGUIDs ;
      [ObjectCollection(ItemType=typeof( SdtGxKBObject ))]
      private IGxCollection GxKBObjects ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV9GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV28KBObjects ;
      [ObjectCollection(ItemType=typeof( SdtGXQueryQueriesTreeNode ))]
      private IGxCollection AV22Queries ;
      private SdtGxKBModel AV8DesignModel ;
      private SdtGxKBModel GXt_SdtGxKBModel1 ;
      private SdtGxContext AV12GXContext ;
      private SdtGXqueryContext AV38GXqueryContext ;
   }

   /// <summary>
   /// REST wrapper. A JSON POST to the root path calls the procedure and returns the errors and the
   /// query tree nodes as wrapped JSON members.
   /// </summary>
   [System.ServiceModel.ServiceContract(Namespace = "GeneXus.Programs.gxquery_getqueriesservice_services")]
   [System.ServiceModel.Activation.AspNetCompatibilityRequirements(RequirementsMode = System.ServiceModel.Activation.AspNetCompatibilityRequirementsMode.Allowed)]
   public class gxquery_getqueriesservice_services : GxRestService
   {
      /// <summary>
      /// Integrated security is switched on for this service, so IsAuthenticated is checked before
      /// any work is done.
      /// </summary>
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true ;
         }
      }

      /// <summary>
      /// Sets the required security level to the low setting.
      /// </summary>
      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      [System.ServiceModel.OperationContract]
      [System.ServiceModel.Web.WebInvoke(Method = "POST",
	                 BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped,
	                 ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json,
	                 UriTemplate = "/")]
      public void execute( SdtGXqueryContext_RESTInterface GXqueryContext ,
                           string Option ,
                           out GxGenericCollection<SdtGXqueryError_RESTInterface> GXqueryErrors ,
                           out GxGenericCollection<SdtGXQueryQueriesTreeNode_RESTInterface> Queries )
      {
         // Both outputs are set to empty collections first, so a request that returns early or
         // hits an exception still sends empty lists.
         GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>();
         Queries = new GxGenericCollection<SdtGXQueryQueriesTreeNode_RESTInterface>();
         try
         {
            permissionPrefix="";
            bool worker_success;
            // If authentication fails, the method returns before any worker is created.
            worker_success = IsAuthenticated( );
            if ( ! worker_success )
            {
               return ;
            }
            worker_success = ProcessHeaders("gxquery_getqueriesservice");
            /* execute service logic */
            gxquery_getqueriesservice worker = new gxquery_getqueriesservice(context);
            worker.IsMain = RunAsMain ;
            SdtGXqueryContext local_GXqueryContext;
            // Unwraps the domain object that sits inside the REST interface type of the incoming
            // context.
            local_GXqueryContext = GXqueryContext.sdt;
            IGxCollection local_GXqueryErrors= new GxObjectCollection();
            IGxCollection local_Queries= new GxObjectCollection();
            worker.execute(local_GXqueryContext,Option, out local_GXqueryErrors, out local_Queries );
            worker.cleanup( );
            // Wraps the worker's collections in their REST interface types for JSON output.
            GXqueryErrors = new GxGenericCollection<SdtGXqueryError_RESTInterface>(local_GXqueryErrors);
            Queries = new GxGenericCollection<SdtGXQueryQueriesTreeNode_RESTInterface>(local_Queries);
         }
         catch ( Exception e )
         {
            // Any exception from authentication, headers or the worker is passed to WebException
            // to be turned into the HTTP response.
            WebException(e);
         }
         finally
         {
            /* Execute cleanup even if we don't come from Main */
            Cleanup(); 
         }
      }

   }

}
