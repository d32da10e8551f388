/*
 * Validates a user name against a repository name and, only if that check returns no errors,
 * connects to the repository name the check returns. It hands back the error collection from the
 * last step that ran. Every entry point copies its arguments into fields, calls initialize and
 * then runs executePrivate. executePrivate chains validateloginrepositoryname and
 * connecttogamrepository, then ends with cleanup. The two steps share the error collection: the
 * first step fills it, and the second step's result replaces it when that step runs.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using System.Xml.Serialization;
   using System.Web;
   using System.Web.UI;
   using System.Web.UI.WebControls;
   using GeneXus.Procedure;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using Jalnora.GXquery.SD;
   /// <summary>
   /// Summary description for connecttorepositorybyrepnameanduser.
   /// </summary>
   public class connecttorepositorybyrepnameanduser : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close this context's connections.
      /// </summary>
      public connecttorepositorybyrepnameanduser( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, so IsMain is false and cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public connecttorepositorybyrepnameanduser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_UserName ,
                           string aP1_RepositoryName ,
                           out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
      {
         this.AV12UserName = aP0_UserName;
         this.AV11RepositoryName = aP1_RepositoryName;
         // A new empty collection on each call, so errors from an earlier run on the same instance
         // are not carried over.
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         // initialize must run after the arguments are stored and before executePrivate, because
         // it resets the validated name and the temporary collection that executePrivate relies
         // on.
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV9GXqueryErrors;
      }

      /// <summary>
      /// Same steps as execute, but the error collection is the return value instead of an out
      /// parameter.
      /// </summary>
      public GeneXus.Utils.IGxCollection executeUdp( string aP0_UserName ,
                                                     string aP1_RepositoryName )
      {
         this.AV12UserName = aP0_UserName;
         this.AV11RepositoryName = aP1_RepositoryName;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV9GXqueryErrors;
         return AV9GXqueryErrors ;
      }

      public void executeSubmit( string aP0_UserName ,
                                 string aP1_RepositoryName ,
                                 out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
      {
         connecttorepositorybyrepnameanduser objconnecttorepositorybyrepnameanduser;
         // The work runs on a separate instance queued to the thread pool, so this method returns
         // without waiting for it to finish.
         objconnecttorepositorybyrepnameanduser = new connecttorepositorybyrepnameanduser();
         objconnecttorepositorybyrepnameanduser.AV12UserName = aP0_UserName;
         objconnecttorepositorybyrepnameanduser.AV11RepositoryName = aP1_RepositoryName;
         objconnecttorepositorybyrepnameanduser.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         // The new instance built its own context in its constructor; here that context takes its
         // submit configuration from the calling context before initialize runs.
         objconnecttorepositorybyrepnameanduser.context.SetSubmitInitialConfig(context);
         objconnecttorepositorybyrepnameanduser.initialize();
         ThreadPool.QueueUserWorkItem( executePrivateCatch,objconnecttorepositorybyrepnameanduser);
         aP2_GXqueryErrors=this.AV9GXqueryErrors;
      }

      /// <summary>
      /// Thread-pool callback: any exception from executePrivate is written to the event log and
      /// then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((connecttorepositorybyrepnameanduser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* Using cursors not available for this procedure */
         new validateloginrepositoryname(context ).execute(  AV11RepositoryName,  AV12UserName, out  AV16ValidRepositoryName, out  AV9GXqueryErrors) ;
         // An empty error list is the only sign that validation passed. Any error skips the
         // connection attempt, and the validation errors are returned as they are.
         if ( AV9GXqueryErrors.Count == 0 )
         {
            // The connect step writes its errors through an out parameter into the temporary. The
            // temporary then replaces AV9GXqueryErrors, so on this path the caller gets the
            // connection step's errors.
            GXt_objcol_SdtGXqueryError1 = AV9GXqueryErrors;
            new connecttogamrepository(context ).execute(  AV16ValidRepositoryName, out  GXt_objcol_SdtGXqueryError1) ;
            AV9GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         cleanup();
      }

      /// <summary>
      /// Runs at the end of executePrivate. Connections are closed only for a standalone instance,
      /// and exitApplication always follows.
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
         AV16ValidRepositoryName = "";
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      private string AV11RepositoryName ;
      /// <summary>
      /// The repository name the validation step returns; it is passed to the connect step in place
      /// of the caller's raw name.
      /// </summary>
      private string AV16ValidRepositoryName ;
      private string AV12UserName ;
      private GeneXus.Utils.IGxCollection aP2_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection AV9GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection GXt_objcol_SdtGXqueryError1 ;
   }

}
