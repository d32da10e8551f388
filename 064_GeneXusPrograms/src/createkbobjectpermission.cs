/*
 * Creates a permission for one metadata entry by calling the createpermission procedure with the
 * fixed access code "R", and returns the GXqueryError items that procedure reports. execute and
 * executeUdp run the work inline: they set the inputs, call initialize, then executePrivate.
 * executeSubmit instead queues the same steps on a fresh instance in the thread pool.
 * executePrivate always ends in cleanup, which closes connections only when this instance built
 * its own context.
 */
using System;
using System.Threading;
using GeneXus.Builtin;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class createkbobjectpermission : GXProcedure
   {

      /// <summary>
      /// Standalone entry: builds and owns a new context and loads its data stores, so IsMain is
      /// true and cleanup will close the connections.
      /// </summary>
      public createkbobjectpermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested entry: shares the caller's context, so IsMain is false and cleanup leaves its
      /// connections open for the caller.
      /// </summary>
      public createkbobjectpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public  void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_PermissionName ,
                           out IGxCollection aP2_GXqueryErrors )
      {
         this.AV9MetaId = aP0_MetaId;
         this.AV10PermissionName = aP1_PermissionName;
         // Each call starts with a new empty error collection, so errors from an earlier run of
         // the same instance are not returned again.
         this.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV8GXqueryErrors;
      }

      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_PermissionName )
      {
         execute(aP0_MetaId, aP1_PermissionName, out aP2_GXqueryErrors);
         return AV8GXqueryErrors ;
      }

      /// <summary>
      /// Copies the inputs and this context's submit settings into a new instance, queues it on the
      /// thread pool and returns without waiting for it to finish.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_PermissionName ,
                                 out IGxCollection aP2_GXqueryErrors )
      {
         createkbobjectpermission objcreatekbobjectpermission;
         objcreatekbobjectpermission = new createkbobjectpermission();
         objcreatekbobjectpermission.AV9MetaId = aP0_MetaId;
         objcreatekbobjectpermission.AV10PermissionName = aP1_PermissionName;
         objcreatekbobjectpermission.AV8GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objcreatekbobjectpermission.context.SetSubmitInitialConfig(context);
         objcreatekbobjectpermission.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(executePrivateCatch), objcreatekbobjectpermission);
         aP2_GXqueryErrors=this.AV8GXqueryErrors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((createkbobjectpermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Records the failure in the event log under a fixed source key, then rethrows on the
            // pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         GXt_objcol_SdtGXqueryError1 = AV8GXqueryErrors;
         // "R" is passed as the third argument to createpermission, and the collection it hands
         // back through its out parameter replaces AV8GXqueryErrors.
         new createpermission(context ).execute( AV9MetaId, AV10PermissionName, "R", out  GXt_objcol_SdtGXqueryError1) ;
         AV8GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections belong to whoever created the context, so only a standalone instance closes
         // them.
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
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         // Clears the context's error code before each run.
         context.Gx_err = 0;
      }

      private string AV9MetaId ;
      private string AV10PermissionName ;
      private IGxCollection aP2_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV8GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
   }

}
