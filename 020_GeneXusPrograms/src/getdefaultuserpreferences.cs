/*
 * Produces a default user preferences record. execute or executeUdp create an empty preferences
 * object, executePrivate fills it with fixed values and calls cleanup. executeSubmit runs the same
 * work on a thread-pool thread.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Web;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class getdefaultuserpreferences : GXProcedure
   {
      /// <summary>
      /// Owns a new context, so cleanup closes its connections.
      /// </summary>
      public getdefaultuserpreferences( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves those connections open.
      /// </summary>
      public getdefaultuserpreferences( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out SdtUserPreferencesSDT aP0_UserPreferences )
      {
         this.AV8UserPreferences = new SdtUserPreferencesSDT(context) ;
         initialize();
         executePrivate();
         aP0_UserPreferences=this.AV8UserPreferences;
      }

      public SdtUserPreferencesSDT executeUdp( )
      {
         this.AV8UserPreferences = new SdtUserPreferencesSDT(context) ;
         initialize();
         executePrivate();
         aP0_UserPreferences=this.AV8UserPreferences;
         return AV8UserPreferences ;
      }

      /// <summary>
      /// Queues the work on a separate instance and returns at once; the out value is taken from
      /// this instance's field, not from the queued one.
      /// </summary>
      public void executeSubmit( out SdtUserPreferencesSDT aP0_UserPreferences )
      {
         getdefaultuserpreferences objgetdefaultuserpreferences;
         objgetdefaultuserpreferences = new getdefaultuserpreferences();
         objgetdefaultuserpreferences.AV8UserPreferences = new SdtUserPreferencesSDT(context) ;
         objgetdefaultuserpreferences.context.SetSubmitInitialConfig(context);
         objgetdefaultuserpreferences.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objgetdefaultuserpreferences);
         aP0_UserPreferences=this.AV8UserPreferences;
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getdefaultuserpreferences)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      /// <summary>
      /// Every value is a constant, so every call yields the same record: objects not shown by
      /// name, related attributes not updated, empty default metadata, English language, and paging
      /// on with 30 per page.
      /// </summary>
      void executePrivate( )
      {
         AV8UserPreferences.gxTpr_Showobjectsbyname = false;
         AV8UserPreferences.gxTpr_Updaterelatedattributes = false;
         AV8UserPreferences.gxTpr_Defaultmetadata = "";
         AV8UserPreferences.gxTpr_Language = "English";
         AV8UserPreferences.gxTpr_Paging = true;
         AV8UserPreferences.gxTpr_Pagesize = 30;
         cleanup();
      }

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

      /// <summary>
      /// Only resets Gx_err; the preferences object is created by the calling execute method before
      /// this runs.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private SdtUserPreferencesSDT aP0_UserPreferences ;
      private SdtUserPreferencesSDT AV8UserPreferences ;
   }

}
