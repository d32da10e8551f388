/*
 * Builds the menu option list for a given application and menu id from the caller's session data.
 * The entry points copy their arguments into fields, allocate an empty menu and error collection,
 * call initialize to create the repository, session and role holders, and then run executePrivate.
 * executePrivate first fetches the cached repository, session and roles through
 * getrepositoryandsessionfordynamicmenu. Only when the menu id is nonzero does it hand them to
 * internalapplicationusergetmenu, which writes both the menu and the errors. cleanup runs at the
 * end of executePrivate.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
using System.Threading;
namespace Jalnora.Security.API
{
   public class applicationusergetmenu : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates and owns a new context with its data stores loaded, so
      /// IsMain is true and cleanup will close that context's connections.
      /// </summary>
      public applicationusergetmenu( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, so IsMain is false and cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public applicationusergetmenu( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The out values are read from the fields after executePrivate
      /// returns, so they hold whatever the called procedures last wrote. With MenuId 0, the menu
      /// is the empty list created here.
      /// </summary>
      public void execute( SdtApplicationSDT aP0_Application ,
                           long aP1_MenuId ,
                           SdtMenuAdditionalParametersSDT aP2_AdditionalParameters ,
                           out SdtMenuOptionListSDT aP3_Menu ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV11Application = aP0_Application;
         this.AV18MenuId = aP1_MenuId;
         this.AV10AdditionalParameters = aP2_AdditionalParameters;
         this.AV9Menu = new SdtMenuOptionListSDT(context) ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_Menu=this.AV9Menu;
         aP4_Errors=this.AV8Errors;
      }

      /// <summary>
      /// Follows the same steps as execute, but it returns the error collection instead of passing
      /// it through an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       long aP1_MenuId ,
                                                       SdtMenuAdditionalParametersSDT aP2_AdditionalParameters ,
                                                       out SdtMenuOptionListSDT aP3_Menu )
      {
         this.AV11Application = aP0_Application;
         this.AV18MenuId = aP1_MenuId;
         this.AV10AdditionalParameters = aP2_AdditionalParameters;
         this.AV9Menu = new SdtMenuOptionListSDT(context) ;
         this.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_Menu=this.AV9Menu;
         aP4_Errors=this.AV8Errors;
         return AV8Errors ;
      }

      /// <summary>
      /// Queues executePrivate on a thread-pool thread for a new standalone instance. That
      /// instance's context takes this context's submit configuration before initialize runs. The
      /// out values are read from this instance's own fields.
      /// </summary>
      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 long aP1_MenuId ,
                                 SdtMenuAdditionalParametersSDT aP2_AdditionalParameters ,
                                 out SdtMenuOptionListSDT aP3_Menu ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         applicationusergetmenu objapplicationusergetmenu;
         objapplicationusergetmenu = new applicationusergetmenu();
         objapplicationusergetmenu.AV11Application = aP0_Application;
         objapplicationusergetmenu.AV18MenuId = aP1_MenuId;
         objapplicationusergetmenu.AV10AdditionalParameters = aP2_AdditionalParameters;
         objapplicationusergetmenu.AV9Menu = new SdtMenuOptionListSDT(context) ;
         objapplicationusergetmenu.AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objapplicationusergetmenu.context.SetSubmitInitialConfig(context);
         objapplicationusergetmenu.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objapplicationusergetmenu);
         aP3_Menu=this.AV9Menu;
         aP4_Errors=this.AV8Errors;
      }

      /// <summary>
      /// Thread-pool callback: it runs the queued instance, writes any exception to the event log,
      /// and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationusergetmenu)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // The out arguments overwrite the repository, session, roles and the error collection
         // allocated by the entry point.
         new getrepositoryandsessionfordynamicmenu(context ).execute( out  AV17CacheRepository, out  AV13Session, out  AV15Roles, out  AV8Errors) ;
         // A menu id of 0 skips the lookup, which leaves the menu empty and the errors as the
         // repository lookup returned them.
         if ( ! (0==AV18MenuId) )
         {
            new internalapplicationusergetmenu(context ).execute( AV17CacheRepository, AV13Session, AV15Roles, AV11Application, AV18MenuId, AV10AdditionalParameters, 0, out  AV9Menu, out  AV8Errors) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context, and
      /// then calls exitApplication.
      /// </summary>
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

      /// <summary>
      /// Creates empty holders that executePrivate passes to the repository lookup, and resets the
      /// context's error code to 0.
      /// </summary>
      public override void initialize( )
      {
         AV17CacheRepository = new SdtCacheRepository(context);
         AV13Session = new SdtSessionSDT(context);
         AV15Roles = new GXBaseCollection<SdtSessionRoleSDT>( context, "SessionRoleSDT", "jalnora.security");
         context.Gx_err = 0;
      }

      private long AV18MenuId ;
      private SdtMenuOptionListSDT aP3_Menu ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private GXBaseCollection<SdtSessionRoleSDT> AV15Roles ;
      private SdtCacheRepository AV17CacheRepository ;
      private SdtMenuAdditionalParametersSDT AV10AdditionalParameters ;
      private SdtApplicationSDT AV11Application ;
      private SdtMenuOptionListSDT AV9Menu ;
      private SdtSessionSDT AV13Session ;
   }

}
