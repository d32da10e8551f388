/*
 * Starts a GXquery session for a user by initializing GXquery, logging into the named GAM
 * repository with the given user and password, and then filling a GXquery context with the
 * session's token, app path, new session id and user details. Each public entry point copies its
 * inputs into instance fields, resets the outputs, calls initialize and then executePrivate.
 * executePrivate runs the steps in order and stops at the first step whose error collection is not
 * empty. It always ends in cleanup, which closes connections only for an instance that owns its
 * context.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Utils;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public class gxquery_startsessionservice : GXProcedure {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and marks the
      /// instance as main, so cleanup will close this context's connections.
      /// </summary>
      public gxquery_startsessionservice( )
      {
         context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the connections open for
      /// the caller.
      /// </summary>
      public gxquery_startsessionservice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_RepositoryName ,
                           string aP1_UserName ,
                           string aP2_Password ,
                           out IGxCollection aP3_GXqueryErrors ,
                           out string aP4_GXquerySessionToken ,
                           out SdtGXqueryContext aP5_GXqueryContext )
      {
         this.AV13RepositoryName = aP0_RepositoryName;
         this.AV17UserName = aP1_UserName;
         this.AV12Password = aP2_Password;
         // These defaults are reset on every call, but executePrivate replaces the error
         // collection with the one each called procedure returns.
         this.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV24GXquerySessionToken = "" ;
         this.AV16GXqueryContext = new SdtGXqueryContext(context) ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV21GXqueryErrors;
         aP4_GXquerySessionToken=this.AV24GXquerySessionToken;
         aP5_GXqueryContext=this.AV16GXqueryContext;
      }

      /// <summary>
      /// Runs the same flow as execute, but hands the context back as the return value instead of
      /// as an out parameter.
      /// </summary>
      public SdtGXqueryContext executeUdp( string aP0_RepositoryName ,
                                           string aP1_UserName ,
                                           string aP2_Password ,
                                           out IGxCollection aP3_GXqueryErrors ,
                                           out string aP4_GXquerySessionToken )
      {
         this.AV13RepositoryName = aP0_RepositoryName;
         this.AV17UserName = aP1_UserName;
         this.AV12Password = aP2_Password;
         this.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV24GXquerySessionToken = "" ;
         this.AV16GXqueryContext = new SdtGXqueryContext(context) ;
         initialize();
         executePrivate();
         aP3_GXqueryErrors=this.AV21GXqueryErrors;
         aP4_GXquerySessionToken=this.AV24GXquerySessionToken;
         // This assigns the private field of the same name; the caller receives the context
         // through the return value.
         aP5_GXqueryContext=this.AV16GXqueryContext;
         return AV16GXqueryContext ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread using a separate instance built with the
      /// standalone constructor. That instance gets its own context, configured from this one by
      /// SetSubmitInitialConfig, and closes its own connections.
      /// </summary>
      public void executeSubmit( string aP0_RepositoryName ,
                                 string aP1_UserName ,
                                 string aP2_Password ,
                                 out IGxCollection aP3_GXqueryErrors ,
                                 out string aP4_GXquerySessionToken ,
                                 out SdtGXqueryContext aP5_GXqueryContext )
      {
         gxquery_startsessionservice objgxquery_startsessionservice;
         objgxquery_startsessionservice = new gxquery_startsessionservice();
         objgxquery_startsessionservice.AV13RepositoryName = aP0_RepositoryName;
         objgxquery_startsessionservice.AV17UserName = aP1_UserName;
         objgxquery_startsessionservice.AV12Password = aP2_Password;
         objgxquery_startsessionservice.AV21GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgxquery_startsessionservice.AV24GXquerySessionToken = "" ;
         objgxquery_startsessionservice.AV16GXqueryContext = new SdtGXqueryContext(context) ;
         objgxquery_startsessionservice.context.SetSubmitInitialConfig(context);
         objgxquery_startsessionservice.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgxquery_startsessionservice);
         // These values come from this instance's fields, not from the queued instance, so they do
         // not carry the results of the background run.
         aP3_GXqueryErrors=this.AV21GXqueryErrors;
         aP4_GXquerySessionToken=this.AV24GXquerySessionToken;
         aP5_GXqueryContext=this.AV16GXqueryContext;
      }

      /// <summary>
      /// Thread-pool callback: writes any exception from the run to the event log under a fixed
      /// source name, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquery_startsessionservice)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Cleared first, so the token stays empty whenever any step below reports errors.
         AV24GXquerySessionToken = "";
         // Each called procedure's error collection replaces AV21GXqueryErrors. The count checks
         // below therefore reflect only the most recent step.
         new GeneXus.Programs.initializegxquery(context ).execute( true, false, out  AV21GXqueryErrors) ;
         if ( AV21GXqueryErrors.Count == 0 )
         {
            new GeneXus.Programs.logintogamrepository(context ).execute(  AV13RepositoryName,  AV17UserName,  AV12Password, out  AV21GXqueryErrors) ;
            if ( AV21GXqueryErrors.Count == 0 )
            {
               // GAM errors are translated into GXquery errors through the temporary collection,
               // which then becomes AV21GXqueryErrors. Only an empty GAM error list lets the
               // context be filled.
               AV15GAMSession = new SdtGAMSession(context).get(out  AV10GAMErrors) ;
               GXt_objcol_SdtGXqueryError1 = AV21GXqueryErrors;
               new GeneXus.Programs.gamerrorstogxqueryerrors(context ).execute( AV10GAMErrors, out  GXt_objcol_SdtGXqueryError1) ;
               AV21GXqueryErrors = GXt_objcol_SdtGXqueryError1;
               if ( AV21GXqueryErrors.Count == 0 )
               {
                  // The session id is a newly generated GUID string, so two starts for the same
                  // user get different ids.
                  AV24GXquerySessionToken = StringUtil.Trim( AV15GAMSession.gxTpr_Token);
                  GXt_char2 = "";
                  new GeneXus.Programs.getapppath(context ).execute( out  GXt_char2) ;
                  AV16GXqueryContext.gxTpr_Apppath = GXt_char2;
                  AV16GXqueryContext.gxTpr_Sessionid = AV11GXUtil.getuniqueguidstr();
                  // The user GUID is stored before getusertype runs, because getusertype reads it
                  // from the context.
                  AV16GXqueryContext.gxTpr_Userguid = new SdtGAMUser(context).getid();
                  GXt_char2 = "";
                  new GeneXus.Programs.getusertype(context ).execute( AV16GXqueryContext.gxTpr_Userguid, out  GXt_char2) ;
                  AV16GXqueryContext.gxTpr_Usertype = GXt_char2;
                  AV16GXqueryContext.gxTpr_Username = new SdtGAMUser(context).getname();
                  new GeneXus.Programs.setcurrentrepositoryingxquerycontext(context ).execute(ref  AV16GXqueryContext) ;
               }
            }
         }
         // Reached whether or not a step failed, so connections are released on both paths.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context, and
      /// then exits the application.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the working objects that executePrivate uses and resets the context's error code
      /// to 0 before each run.
      /// </summary>
      public override void initialize( )
      {
         AV15GAMSession = new SdtGAMSession(context);
         AV10GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         AV11GXUtil = new SdtGxUtil(context);
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      private string AV13RepositoryName ;
      private string AV12Password ;
      private string AV24GXquerySessionToken ;
      /// <summary>
      /// Scratch output reused for the app path and the user type; it is set to empty before each
      /// call that fills it.
      /// </summary>
      private string GXt_char2 ;
      private string AV17UserName ;
      private SdtGXqueryContext aP5_GXqueryContext ;
      private IGxCollection aP3_GXqueryErrors ;
      private string aP4_GXquerySessionToken ;
      private SdtGxUtil AV11GXUtil ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV10GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV21GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMSession AV15GAMSession ;
      private SdtGXqueryContext AV16GXqueryContext ;
   }

}
