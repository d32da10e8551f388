/*
 * Forces a continuous-integration pipeline build over web or REST, but only after checking that
 * the current user may build the pipeline's project. runpipeline reads the Pipeline, rebuild and
 * runtests parameters and looks the project up through the continuous-integration provider. It
 * then asks checkcontinuousintegrationpermission whether the user holds BuildCIProject on the
 * project's knowledge base, and only then forces the build and converts its result into a
 * ResultSDT. The permission check first runs contextget, which rebuilds a GxContext from the web
 * session's Context value and registers the session, then maps the requested name to a GAM
 * permission and passes it to gamuserhaspermissionweb. That procedure connects to the GAM
 * repository, finds or creates the named GAM application and asks it whether the permission is
 * granted.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace Jalnora.NormeTra {
   /// <summary>
   /// Builds an SdtGxContext from the knowledge base, version and user recorded in the web session;
   /// callers get it through the out parameter of execute or the return value of executeUdp.
   /// </summary>
   public class contextget : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its own context, so IsMain is true and cleanup
      /// closes that context's connections.
      /// </summary>
      public contextget( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, and IsMain false keeps cleanup from
      /// closing connections the caller still needs.
      /// </summary>
      public contextget(  IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The GxContext created here is replaced again by initialize, so the object handed back is
      /// the one initialize created and executePrivate filled.
      /// </summary>
      public void execute( out SdtGxContext aP0_GxContext )
      {
         this.GxContext = new SdtGxContext( context ) ;
         initialize();
         executePrivate();
         aP0_GxContext = this.GxContext;
      }

      /// <summary>
      /// Returns the filled context; the private aP0_GxContext field only serves as the out target
      /// for execute.
      /// </summary>
      public SdtGxContext executeUdp( )
      {
         execute(out aP0_GxContext);
         return GxContext ;
      }

      /// <summary>
      /// Runs the work on a new standalone instance through Submit, after copying this context's
      /// submit configuration onto it; the out parameter takes this instance's GxContext field.
      /// </summary>
      public void executeSubmit( out SdtGxContext aP0_GxContext )
      {
         contextget objcontextget;
         objcontextget = new contextget();
         objcontextget.GxContext = new SdtGxContext( context ) ;
         objcontextget.context.SetSubmitInitialConfig(context);
         objcontextget.initialize();
         Submit( executePrivateCatch,objcontextget);
         aP0_GxContext = this.GxContext;
      }

      /// <summary>
      /// Submit callback: stateInfo is the instance passed to Submit, and any exception is written
      /// to the event log and then rethrown rather than swallowed.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((contextget)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The session value stored under the key Context is parsed as XML into the UI context,
         // and every field set below comes from it.
         AV17UIContext.FromXml(AV18WebSession.Get("Context"), null, "", "");
         // A blank or whitespace-only KB location means no knowledge base is selected; RTrim makes
         // a value such as three spaces count as empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17UIContext.gxTpr_Currentkblocation)) )
         {
            GxContext.gxTpr_Kbselected = false;
         }
         else if ( AV10KB.setlocation(AV17UIContext.gxTpr_Currentkblocation, AV17UIContext.gxTpr_Currentkbname) )
         {
            // setlocation returned true, so the version id from the UI context is cast to int and
            // resolved against the knowledge base just opened.
            GxContext.gxTpr_Currentversion = AV10KB.getversion((int)(AV17UIContext.gxTpr_Currentversionid));
            GxContext.gxTpr_Knowledgebase = AV10KB;
            GxContext.gxTpr_Kbselected = true;
         }
         else
         {
            // setlocation failed, so the KB stays unselected and Currentversion and Knowledgebase
            // keep the values initialize gave them.
            GxContext.gxTpr_Kbselected = false;
         }
         // Session id, user id and user name are copied whether or not a knowledge base was
         // selected.
         GxContext.gxTpr_Sessionid = AV17UIContext.gxTpr_Sessionid;
         GxContext.gxTpr_Userid = AV17UIContext.gxTpr_Userid;
         GxContext.gxTpr_Username = AV17UIContext.gxTpr_Username;
         // Registers the filled context with the session service before cleanup; this side effect
         // happens on every run, including each permission check made through
         // checkcontinuousintegrationpermission.
         AV13SessionSerivce.registersession1( GxContext) ;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain), so a nested call
      /// never closes the caller's connections; ExitApp then ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Empty because this procedure opens no cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Recreates every working object, and execute calls it on each run, so no session or KB
      /// state carries over between calls on one instance.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext( context ) ;
         AV17UIContext = new SdtUIContext(context);
         AV18WebSession = context.GetSession();
         AV10KB = new SdtKBEO(context);
         AV13SessionSerivce = new SdtSessionService(context);
      }

      /// <summary>
      /// Working state that initialize creates and only one executePrivate run uses.
      /// </summary>
      private IGxSession AV18WebSession ;
      private SdtKBEO AV10KB ;
      private SdtGxContext aP0_GxContext ;
      private SdtGxContext GxContext ;
      private SdtSessionService AV13SessionSerivce ;
      private SdtUIContext AV17UIContext ;
   }

}
namespace Jalnora.NormeTra {
   using System.ServiceModel;
   using System.ServiceModel.Activation;
   using System.Web.SessionState;
   /// <summary>
   /// WEB PROCEDURE runpipeline
   /// </summary>
   public class runpipeline : GXWebProcedure,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone constructor that owns its context and closes its connections in cleanup.
      /// </summary>
      public runpipeline( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested constructor used by runpipeline_services; it shares the service's context and
      /// leaves the connections open for it.
      /// </summary>
      public runpipeline( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The three parameters are stored as given and Result starts as an empty SdtResultSDT; if
      /// the request is not a POST or either check fails, that empty result is what the caller
      /// receives.
      /// </summary>
      public void execute( string aP0_Pipeline ,
                           string aP1_rebuild ,
                           string aP2_runtests ,
                           out SdtResultSDT aP3_Result )
      {
         this.AV16Pipeline = aP0_Pipeline;
         this.AV12rebuild = aP1_rebuild;
         this.AV17runtests = aP2_runtests;
         // Result is created before initialize, which does not reset it, so executePrivate either
         // replaces it or leaves it empty.
         this.AV18Result = new SdtResultSDT(context);

         initialize();
         executePrivate();
         aP3_Result=this.AV18Result;
      }

      /// <summary>
      /// Same as execute, but the result is returned directly; aP3_Result only serves as the out
      /// target.
      /// </summary>
      public SdtResultSDT executeUdp( string aP0_Pipeline ,
                                      string aP1_rebuild ,
                                      string aP2_runtests )
      {
         execute(aP0_Pipeline, aP1_rebuild, aP2_runtests, out aP3_Result);
         return AV18Result ;
      }

      /// <summary>
      /// Copies the parameters and a fresh Result onto a new standalone instance and runs it
      /// through Submit; the out parameter takes this instance's AV18Result field.
      /// </summary>
      public void executeSubmit( string aP0_Pipeline ,
                                 string aP1_rebuild ,
                                 string aP2_runtests ,
                                 out SdtResultSDT aP3_Result )
      {
         runpipeline objrunpipeline;
         objrunpipeline = new runpipeline();
         objrunpipeline.AV16Pipeline = aP0_Pipeline;
         objrunpipeline.AV12rebuild = aP1_rebuild;
         objrunpipeline.AV17runtests = aP2_runtests;
         objrunpipeline.AV18Result = new SdtResultSDT(context);
         objrunpipeline.context.SetSubmitInitialConfig(context);
         objrunpipeline.initialize();
         Submit( executePrivateCatch,objrunpipeline);
         aP3_Result=this.AV18Result;
      }

      /// <summary>
      /// Submit callback: it logs any exception to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((runpipeline)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Only POST requests do any work; any other method goes straight to the redirect check
         // and cleanup.
         if ( StringUtil.StrCmp(AV10HttpRequest.Method, "POST") == 0 )
         {
            // Looks the project up by pipeline name through the continuous-integration provider.
            AV13ProjectEO = AV9ContinuousIntegration_Provider.getproject(AV16Pipeline) ;
            // Because && short-circuits, the permission procedure runs only when the first
            // comparison is false. BuildCIProject is checked against the project's knowledge base,
            // and checkcontinuousintegrationpermission maps it to the GAM permission Commit.
            if ( ! ( new SdtProjectEO() == AV13ProjectEO ) && new checkcontinuousintegrationpermission(context).executeUdp( AV13ProjectEO.gxTpr_Knowledgebase, "BuildCIProject") )
            {
               // Forces the build, passing the rebuild and runtests strings exactly as the request
               // supplied them.
               AV14ResultEO = AV9ContinuousIntegration_Provider.forcebuildproject(AV16Pipeline, AV12rebuild, AV17runtests) ;
               // The provider's ResultEO is converted into the SdtResultSDT returned to the
               // caller; the value goes through GXt_SdtResultSDT1 and is copied back into
               // AV18Result.
               GXt_SdtResultSDT1 = AV18Result;
               new convertresultrest(context ).execute( AV14ResultEO, out  GXt_SdtResultSDT1) ;
               AV18Result = GXt_SdtResultSDT1;
            }
         }
         // If anything during this run requested a redirect, it is issued here and wjLoc is
         // cleared so that it fires only once.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Unlike the nested procedures, this also runs base.cleanup before connections are closed.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the key, the request helper and the working objects, but not the pipeline, rebuild,
      /// runtests or Result fields, which execute sets before calling this.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV10HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
         AV13ProjectEO = new SdtProjectEO(context);
         AV9ContinuousIntegration_Provider = new SdtContinuousIntegration_Provider(context);
         AV14ResultEO = new SdtResultEO(context);
         GXt_SdtResultSDT1 = new SdtResultSDT(context);
      }

      /// <summary>
      /// Web calls must pass integrated security at the high level, with the execute permission
      /// built from the prefix below.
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
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      /// <summary>
      /// runpipeline_services sets the same prefix, so the web and REST entry points check one
      /// permission name.
      /// </summary>
      protected override string ExecutePermissionPrefix
      {
         get {
            return "buildproject_Services_Execute" ;
         }
      }

      /// <summary>
      /// HTTP entry point: it makes sure a session cookie exists, reads the parameters, runs the
      /// procedure unless a web error was flagged, and then cleans up.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("IDE_WEB", false);
         initialize();
         // Without a GX_SESSION_ID cookie, a new one is set holding the encryption key encrypted
         // with the server key; its secure flag follows GetHttpSecure.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
         }
         // GXKey is the cookie decrypted with the server key, so on a first request it equals the
         // encryption key stored just above.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Parameters are read only while none have been taken yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // The first parameter is the pipeline name.
            gxfirstwebparm = GetFirstPar( "Pipeline");
            if ( ! entryPointCalled )
            {
               AV16Pipeline = gxfirstwebparm;
               // When the first parameter is viewer, rebuild, runtests and the hidden Result are
               // not read at all.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV12rebuild = GetPar( "rebuild");
                  AV17runtests = GetPar( "runtests");
                  // The next parameter is read as a hidden serialized ResultSDT into AV18Result.
                  ajax_req_read_hidden_sdt(GetNextPar( ), AV18Result);
               }
            }
         }
         // A flagged web error skips the pipeline run, but cleanup still runs.
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Asks the base class to run this procedure on a larger stack.
      /// </summary>
      public override bool UseBigStack( )
      {
         return true;
      }

      /// <summary>
      /// Request parameters and working objects for one run; aP3_Result only serves as the out
      /// target for executeUdp.
      /// </summary>
      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV16Pipeline ;
      private string AV12rebuild ;
      private string AV17runtests ;
      private bool entryPointCalled ;
      private SdtContinuousIntegration_Provider AV9ContinuousIntegration_Provider ;
      private SdtResultSDT aP3_Result ;
      private GeneXus.Http.Server.GxHttpRequest AV10HttpRequest ;
      private SdtResultSDT AV18Result ;
      private SdtResultSDT GXt_SdtResultSDT1 ;
      private SdtResultEO AV14ResultEO ;
      private SdtProjectEO AV13ProjectEO ;
   }

   /// <summary>
   /// Exposes runpipeline as a REST POST at the service root with wrapped JSON.
   /// ConcurrencyMode.Multiple lets calls run in parallel on one service instance, and each call
   /// builds its own worker.
   /// </summary>
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   [System.ServiceModel.ServiceContract(Namespace = "Jalnora.NormeTra.runpipeline_services")]
   [System.ServiceModel.ServiceBehavior(ConcurrencyMode = System.ServiceModel.ConcurrencyMode.Multiple)]

   public class runpipeline_services : GxRestService
   {
      /// <summary>
      /// Like the web procedure, REST calls require integrated security at the high level.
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
            return GAMSecurityLevel.SecurityHigh ;
         }
      }

      [OperationContract(Name="runpipeline")]
      [System.ServiceModel.Web.WebInvoke(Method = "POST", BodyStyle = System.ServiceModel.Web.WebMessageBodyStyle.Wrapped, ResponseFormat = System.ServiceModel.Web.WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string Pipeline ,
                           string rebuild ,
                           string runtests ,
                           out SdtResultSDT_RESTInterface Result )
      {
         // Result starts empty so that each early return still hands back a valid object.
         Result = new SdtResultSDT_RESTInterface();
         try
         {
            // This prefix matches runpipeline.ExecutePermissionPrefix.
            permissionPrefix = "buildproject_Services_Execute";
            // Unauthenticated calls return the empty Result.
            if ( ! IsAuthenticated( ) )
            {
               return  ;
            }
            // If header processing fails, the call also returns the empty Result.
            if ( ! ProcessHeaders("runpipeline") )
            {
               return  ;
            }
            // The worker shares this service's context, and RunAsMain decides whether its cleanup
            // closes the connections.
            runpipeline worker = new runpipeline(context) ;
            worker.IsMain = RunAsMain ;
            // The wrapped SDT is passed in, but execute gives the worker its own new SdtResultSDT,
            // so the output is whatever the worker produced.
            SdtResultSDT internalResult = Result.sdt ;
            worker.execute(Pipeline, rebuild, runtests, out internalResult );
            worker.cleanup ();
            // Rewraps the worker's SdtResultSDT in its REST interface form for the JSON response.
            Result = new SdtResultSDT_RESTInterface(internalResult);
         }
         catch ( Exception e )
         {
            // Exceptions are handed to WebException rather than left to escape the operation.
            WebException(e);
         }
         finally
         {
            // The service's own Cleanup runs on every path, including the early returns.
            Cleanup();
         }
      }

   }

}
namespace Jalnora.NormeTra {
   using System.ServiceModel.Activation;
   using System.Web.SessionState;
   /// <summary>
   /// Maps a continuous-integration permission name to a GAM permission and application, then asks
   /// gamuserhaspermissionweb whether the current GAM user holds it.
   /// </summary>
   public class checkcontinuousintegrationpermission : GXProcedure
   {
      public checkcontinuousintegrationpermission( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public checkcontinuousintegrationpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// isOK starts false, so a permission name not listed in executePrivate, or any check that is
      /// denied, returns false.
      /// </summary>
      public void execute( string aP0_KnowlegeBaseName ,
                           string aP1_Permission ,
                           out bool aP2_isOK )
      {
         this.AV15KnowlegeBaseName = aP0_KnowlegeBaseName;
         this.AV16Permission = aP1_Permission;
         this.AV14isOK = false ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV14isOK;
      }

      /// <summary>
      /// Returns the verdict directly; aP2_isOK only serves as the out target.
      /// </summary>
      public bool executeUdp( string aP0_KnowlegeBaseName ,
                              string aP1_Permission )
      {
         execute(aP0_KnowlegeBaseName, aP1_Permission, out aP2_isOK);
         return AV14isOK ;
      }

      /// <summary>
      /// Runs the check on a new standalone instance through Submit; the out parameter takes this
      /// instance's AV14isOK field.
      /// </summary>
      public void executeSubmit( string aP0_KnowlegeBaseName ,
                                 string aP1_Permission ,
                                 out bool aP2_isOK )
      {
         checkcontinuousintegrationpermission objcheckcontinuousintegrationpermission;
         objcheckcontinuousintegrationpermission = new checkcontinuousintegrationpermission();
         objcheckcontinuousintegrationpermission.AV15KnowlegeBaseName = aP0_KnowlegeBaseName;
         objcheckcontinuousintegrationpermission.AV16Permission = aP1_Permission;
         objcheckcontinuousintegrationpermission.AV14isOK = false ;
         objcheckcontinuousintegrationpermission.context.SetSubmitInitialConfig(context);
         objcheckcontinuousintegrationpermission.initialize();
         Submit( executePrivateCatch,objcheckcontinuousintegrationpermission);
         aP2_isOK=this.AV14isOK;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((checkcontinuousintegrationpermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Runs contextget in the shared context, which also registers the session; the context
         // comes back through GXt_SdtGxContext1 and is copied back.
         GXt_SdtGxContext1 = GxContext;
         new contextget(context ).execute( out  GXt_SdtGxContext1) ;
         GxContext = GXt_SdtGxContext1;
         // Reads the current GAM session, with any errors placed in AV10GAMError; the session's
         // user supplies the authentication type and name for every check below.
         AV11GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context).get(out  AV10GAMError);
         AV12GAMUser = AV11GAMSession.gxTpr_User;
         // CreateCIProject and DeleteCIProject need ManageSecurity on the named knowledge base.
         if ( ( StringUtil.StrCmp(AV16Permission, "CreateCIProject") == 0 ) || ( StringUtil.StrCmp(AV16Permission, "DeleteCIProject") == 0 ) )
         {
            new gamuserhaspermissionweb(context ).execute( AV12GAMUser.gxTpr_Authenticationtypename, AV12GAMUser.gxTpr_Name, AV15KnowlegeBaseName, "ManageSecurity", out  AV14isOK, out  AV9errorText, out  AV8errorCode) ;
         }
         else if ( ( StringUtil.StrCmp(AV16Permission, "ModifyProject") == 0 ) || ( StringUtil.StrCmp(AV16Permission, "BuildCIProject") == 0 ) )
         {
            // ModifyProject and BuildCIProject need Commit on the knowledge base; BuildCIProject
            // is the name runpipeline asks for.
            new gamuserhaspermissionweb(context ).execute( AV12GAMUser.gxTpr_Authenticationtypename, AV12GAMUser.gxTpr_Name, AV15KnowlegeBaseName, "Commit", out  AV14isOK, out  AV9errorText, out  AV8errorCode) ;
         }
         else if ( StringUtil.StrCmp(AV16Permission, "ManageCI") == 0 )
         {
            // ManageCI ignores the knowledge-base argument and checks ManageSecurity on the fixed
            // application Gx:Server.
            new gamuserhaspermissionweb(context ).execute( AV12GAMUser.gxTpr_Authenticationtypename, AV12GAMUser.gxTpr_Name, "Gx:Server", "ManageSecurity", out  AV14isOK, out  AV9errorText, out  AV8errorCode) ;
         }
         else if ( ( StringUtil.StrCmp(AV16Permission, "ViewProject") == 0 ) || ( StringUtil.StrCmp(AV16Permission, "OpenKBProject") == 0 ) )
         {
            // ViewProject and OpenKBProject need View. Any other name matches no branch, so
            // AV14isOK keeps its false value; for example, BuildProject returns false.
            new gamuserhaspermissionweb(context ).execute( AV12GAMUser.gxTpr_Authenticationtypename, AV12GAMUser.gxTpr_Name, AV15KnowlegeBaseName, "View", out  AV14isOK, out  AV9errorText, out  AV8errorCode) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates fresh context, session, error and user objects and clears the error text before
      /// each run.
      /// </summary>
      public override void initialize( )
      {
         GxContext = new SdtGxContext( context ) ;
         GXt_SdtGxContext1 = new SdtGxContext( context ) ;
         AV11GAMSession = new GeneXus.Programs.genexussecurity.SdtGAMSession(context);
         AV10GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>(context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV12GAMUser = new GeneXus.Programs.genexussecurity.SdtGAMUser(context);
         AV9errorText = "";
      }

      private short AV8errorCode ;
      private string AV15KnowlegeBaseName ;
      private string AV16Permission ;
      private string AV9errorText ;
      private bool AV14isOK ;
      private bool aP2_isOK ;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV10GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMSession AV11GAMSession ;
      private GeneXus.Programs.genexussecurity.SdtGAMUser AV12GAMUser ;
      private SdtGxContext GxContext ;
      private SdtGxContext GXt_SdtGxContext1 ;
   }

}
namespace Jalnora.NormeTra {
   using System.ServiceModel.Activation;
   using System.Web.SessionState;
   /// <summary>
   /// Decides whether a user holds a named permission in a GAM application, creating the
   /// application when no application of that name exists yet.
   /// </summary>
   public class gamuserhaspermissionweb : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: besides owning the context, it looks up the GXSVer2, GAM and
      /// Default data stores by name.
      /// </summary>
      public gamuserhaspermissionweb( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested constructor: it looks up the same three data stores from the caller's context.
      /// </summary>
      public gamuserhaspermissionweb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Clears result, error text and error code before running, so every output has a defined
      /// value even when no branch sets it.
      /// </summary>
      public void execute( string aP0_AuthType ,
                           string aP1_UserName ,
                           string aP2_ApplicationName ,
                           string aP3_PermissionName ,
                           out bool aP4_result ,
                           out string aP5_Error ,
                           out short aP6_ErrorCode )
      {
         this.AV9AuthType = aP0_AuthType;
         this.AV22UserName = aP1_UserName;
         this.AV8ApplicationName = aP2_ApplicationName;
         this.AV20PermissionName = aP3_PermissionName;
         this.AV21result = false ;
         this.AV10Error = "" ;
         this.AV11ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP4_result=this.AV21result;
         aP5_Error=this.AV10Error;
         aP6_ErrorCode=this.AV11ErrorCode;
      }

      /// <summary>
      /// Returns the error code and hands back the result and the message through out parameters; a
      /// code of 0 with a false result means the permission was not granted rather than that the
      /// call failed.
      /// </summary>
      public short executeUdp( string aP0_AuthType ,
                               string aP1_UserName ,
                               string aP2_ApplicationName ,
                               string aP3_PermissionName ,
                               out bool aP4_result ,
                               out string aP5_Error )
      {
         execute(aP0_AuthType, aP1_UserName, aP2_ApplicationName, aP3_PermissionName, out aP4_result, out aP5_Error, out aP6_ErrorCode);
         return AV11ErrorCode ;
      }

      /// <summary>
      /// Runs the check on a new standalone instance through Submit; the outputs take this
      /// instance's fields.
      /// </summary>
      public void executeSubmit( string aP0_AuthType ,
                                 string aP1_UserName ,
                                 string aP2_ApplicationName ,
                                 string aP3_PermissionName ,
                                 out bool aP4_result ,
                                 out string aP5_Error ,
                                 out short aP6_ErrorCode )
      {
         gamuserhaspermissionweb objgamuserhaspermissionweb;
         objgamuserhaspermissionweb = new gamuserhaspermissionweb();
         objgamuserhaspermissionweb.AV9AuthType = aP0_AuthType;
         objgamuserhaspermissionweb.AV22UserName = aP1_UserName;
         objgamuserhaspermissionweb.AV8ApplicationName = aP2_ApplicationName;
         objgamuserhaspermissionweb.AV20PermissionName = aP3_PermissionName;
         objgamuserhaspermissionweb.AV21result = false ;
         objgamuserhaspermissionweb.AV10Error = "" ;
         objgamuserhaspermissionweb.AV11ErrorCode = 0 ;
         objgamuserhaspermissionweb.context.SetSubmitInitialConfig(context);
         objgamuserhaspermissionweb.initialize();
         Submit( executePrivateCatch,objgamuserhaspermissionweb);
         aP4_result=this.AV21result;
         aP5_Error=this.AV10Error;
         aP6_ErrorCode=this.AV11ErrorCode;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuserhaspermissionweb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV10Error = "" ;
         GXt_SdtGAMRepository1 = AV17GAMRepository;
         // Connects to the GAM repository server before any application lookup.
         new gamsetrepositoryserver(context ).execute( out  GXt_SdtGAMRepository1) ;
         AV17GAMRepository = GXt_SdtGAMRepository1;
         // The check runs only while the GAM error collection is empty; otherwise the first
         // error's message and code are returned with a false result.
         if ( AV13GAMError.Count == 0 )
         {
            AV16GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
            // A permission name spelled Commmit is mapped to Commit; every other name, such as
            // View or ManageSecurity, is passed on unchanged.
            if ( StringUtil.StrCmp(AV20PermissionName, "Commmit") == 0 )
            {
               AV16GAMPermissionFilter.gxTpr_Name = "Commit";
            }
            else
            {
               AV16GAMPermissionFilter.gxTpr_Name = AV20PermissionName;
            }
            // The filter also carries access type A.
            AV16GAMPermissionFilter.gxTpr_Accesstype = "A";
            // Looks the application up by name and returns whether it was found.
            if ( new trygetgamapplicationbyname(context ).executeUdp( AV8ApplicationName, out  AV12GAMApplication) )
            {
               // The application is saved and the Default data store committed only when its
               // access-requires-permission flag is off, so an application already requiring
               // permission costs no write.
               if ( ! AV12GAMApplication.gxTpr_Accessrequirespermission )
               {
                  AV12GAMApplication.gxTpr_Accessrequirespermission = true;
                  AV12GAMApplication.save();
                  context.CommitDataStores("gamuserhaspermissionweb", pr_default);
               }
            }
            else
            {
               // When no application was found, one is created for this user and authentication
               // type and then looked up again; the found flag of the second lookup goes through
               // GXt_boolean2 into AV19isOK.
               new SdtGxUtil(context).creategamapp(AV8ApplicationName, AV22UserName, AV9AuthType);
               GXt_boolean2 = AV19isOK;
               new trygetgamapplicationbyname(context ).execute( AV8ApplicationName, out  AV12GAMApplication, out  GXt_boolean2) ;
               AV19isOK = GXt_boolean2;
            }
            // The permission is checked by name against whichever application object the branch
            // above left in AV12GAMApplication.
            AV21result = AV12GAMApplication.checkpermission(AV16GAMPermissionFilter.gxTpr_Name);
         }
         else
         {
            // Item(1) takes the first error, since GeneXus collections start at 1; its code is
            // narrowed to short.
            AV10Error = AV13GAMError.Item(1).gxTpr_Message;
            AV11ErrorCode = (short)(AV13GAMError.Item(1).gxTpr_Code);
            AV21result = false;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Besides the GAM working objects, creates providers for the three data stores, each built
      /// on a helper that defines no cursors.
      /// </summary>
      public override void initialize( )
      {
         AV10Error = "" ;
         AV17GAMRepository = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         GXt_SdtGAMRepository1 = new GeneXus.Programs.genexussecurity.SdtGAMRepository(context);
         AV13GAMError = new GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError>(context, "GeneXus.Programs.genexussecurity.SdtGAMError", "Jalnora.NormeTra");
         AV16GAMPermissionFilter = new GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter(context);
         AV12GAMApplication = new GeneXus.Programs.genexussecurity.SdtGAMApplication(context);
         pr_gxsver2 = new DataStoreProvider(context, new gamuserhaspermissionweb__gxsver2(), new Object[][] {});
         pr_gam = new DataStoreProvider(context, new gamuserhaspermissionweb__gam(), new Object[][] {});
         pr_default = new DataStoreProvider(context, new gamuserhaspermissionweb__default(), new Object[][] {});
      }

      /// <summary>
      /// Data stores taken in the constructors and the providers initialize builds; only pr_default
      /// is used, for the commit after saving an application.
      /// </summary>
      private GeneXus.Data.IGxDataStore dsGXSVer2 ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private short AV11ErrorCode ;
      private string AV10Error ;
      private bool AV21result ;
      private bool AV19isOK ;
      private bool GXt_boolean2 ;
      private string AV9AuthType ;
      private string AV22UserName ;
      private string AV8ApplicationName ;
      private string AV20PermissionName ;
      private bool aP4_result ;
      private string aP5_Error ;
      private short aP6_ErrorCode ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gxsver2;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam;
      private GXExternalCollection<GeneXus.Programs.genexussecurity.SdtGAMError> AV13GAMError ;
      private GeneXus.Programs.genexussecurity.SdtGAMApplication AV12GAMApplication ;
      private GeneXus.Programs.genexussecurity.SdtGAMPermissionFilter AV16GAMPermissionFilter ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository AV17GAMRepository ;
      private GeneXus.Programs.genexussecurity.SdtGAMRepository GXt_SdtGAMRepository1 ;
   }

}
namespace Jalnora.NormeTra {
   /// <summary>
   /// Data store helper for GXSVER2 with no cursor definitions; it only lets the provider be built.
   /// </summary>
   public class gamuserhaspermissionweb__gxsver2 : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Fills def if needed and returns an empty cursor array.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
       }

      private void cursorDefinitions( )
      {
         // def is static and shared by all instances; it is set once, on first use, to an empty
         // array.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
         }
      }

      /// <summary>
      /// Has nothing to read because there are no cursors.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GXSVER2";
      }

      public gamuserhaspermissionweb__gxsver2( ) : base()
      {
      }

        /// <summary>
        /// Explicit interface implementation that forwards the call unchanged to the base class.
        /// </summary>
        void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, object[] c)
        {
            base.setParameters(a, b, c);
            return;
        }

        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }

   /// <summary>
   /// Data store helper for GAM; like the GXSVER2 helper, it defines no cursors.
   /// </summary>
   public class gamuserhaspermissionweb__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
       }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public gamuserhaspermissionweb__gam( ) : base()
      {
      }

        void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, object[] c)
        {
            base.setParameters(a, b, c);
            return;
        }

        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }

   /// <summary>
   /// Helper for the Default data store; it has no cursors and no getDataStoreName override, so the
   /// base class supplies the name.
   /// </summary>
   public class gamuserhaspermissionweb__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
       }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Set once to an empty array, shared across instances.
            def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public gamuserhaspermissionweb__default( ) : base()
      {
      }

        void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int a, GeneXus.Data.NTier.IFieldSetter b, object[] c)
        {
            base.setParameters(a, b, c);
            return;
        }

        private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }

}
