/*
 * Logs the current user out by signing out of the GAM repository, unsubscribing the web session's
 * Id from the notifications service, and then destroying that session. It runs inline through
 * execute, or on a thread-pool worker through executeSubmit. initialize must run first because it
 * creates the session, the service and the error collection that executePrivate uses.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
using Jalnora.GXquery.SD;

namespace GeneXus.Programs {
   public class logout : GXProcedure
   {
      public logout( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public logout( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         logout objlogout;
         objlogout = new logout();
         // The worker instance builds its own context from the caller's submit configuration
         // instead of sharing it.
         objlogout.context.SetSubmitInitialConfig(context);
         objlogout.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objlogout);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((logout)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            // The exception is logged, then rethrown on the worker thread.
            throw e;
         }
      }

      void executePrivate( )
      {
         new SdtGAMRepository(context).logout(out  AV11GAMErrors) ;
         // The session Id is read here, before Destroy on the next line ends the session.
         AV9NotificationsService.instance().unsuscribe( AV10WebSession.Id);
         AV10WebSession.Destroy();
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that built its own context closes the connections, because a passed-in
         // context belongs to the caller.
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
         AV11GAMErrors = new GxExternalCollection<SdtGAMError>( context, "SdtGAMError", "GeneXus.Programs");
         AV9NotificationsService = new SdtNotificationsService(context);
         AV10WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private SdtNotificationsService AV9NotificationsService ;
      private GeneXus.Http.IGxSession AV10WebSession ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV11GAMErrors ;
   }

}
