/*
 * Adds a permission to an application by calling applicationpermissionapi with the "Insert"
 * action, and reports the outcome as a success flag plus an error list. Callers use execute for a
 * synchronous run, executeUdp to get the errors back as the return value, or executeSubmit to
 * queue the work on the thread pool with a separate instance. Every run goes through initialize
 * and then executePrivate, and executePrivate ends by calling cleanup.
 */
using GeneXus.Cache;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class applicationpermissionadd : GXProcedure
   {
      /// <summary>
      /// Standalone construction: it builds its own context and data stores and sets IsMain, so
      /// cleanup will close this context's connections.
      /// </summary>
      public applicationpermissionadd( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested construction: it shares the caller's context, and IsMain false keeps cleanup from
      /// closing connections the caller still uses.
      /// </summary>
      public applicationpermissionadd( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( long aP0_ApplicationId ,
                           SdtApplicationPermissionSDT aP1_ApplicationPermission ,
                           out bool aP2_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8ApplicationId = aP0_ApplicationId;
         this.AV9ApplicationPermission = aP1_ApplicationPermission;
         this.AV11isOk = false ;
         // A fresh error list is made for each call, but executePrivate replaces it with the list
         // returned by the API call.
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_ApplicationId ,
                                                       SdtApplicationPermissionSDT aP1_ApplicationPermission ,
                                                       out bool aP2_isOk )
      {
         // The aP3_Errors field only receives the out value; the returned collection is
         // AV10Errors, which is the same list.
         execute(aP0_ApplicationId, aP1_ApplicationPermission, out aP2_isOk, out aP3_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( long aP0_ApplicationId ,
                                 SdtApplicationPermissionSDT aP1_ApplicationPermission ,
                                 out bool aP2_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         applicationpermissionadd objapplicationpermissionadd;
         // The queued work runs on a separate instance made with the parameterless constructor, so
         // it has its own context, configured from the caller's context by SetSubmitInitialConfig.
         objapplicationpermissionadd = new applicationpermissionadd();
         objapplicationpermissionadd.AV8ApplicationId = aP0_ApplicationId;
         objapplicationpermissionadd.AV9ApplicationPermission = aP1_ApplicationPermission;
         objapplicationpermissionadd.AV11isOk = false ;
         objapplicationpermissionadd.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objapplicationpermissionadd.context.SetSubmitInitialConfig(context);
         objapplicationpermissionadd.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objapplicationpermissionadd);
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((applicationpermissionadd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the failure to the event log and rethrows, so the exception still surfaces on
            // the pool thread.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV11isOk = false ;
         // The API call fills AV10Errors through its out parameter, and an empty list is the only
         // sign of success.
         new applicationpermissionapi(context ).execute( "Insert",  AV8ApplicationId,  AV9ApplicationPermission, out  AV10Errors) ;
         if ( AV10Errors.Count == 0 )
         {
            AV11isOk = true ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance owns its context.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV8ApplicationId ;
      private bool AV11isOk ;
      private bool aP2_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtApplicationPermissionSDT AV9ApplicationPermission ;
   }

}
