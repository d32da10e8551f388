/*
 * Calls removeallpermissionsfromrole for one application id on each role returned by the GAM
 * repository, stopping at the first role that reports errors. executePrivate fetches the roles
 * with getroles, then walks them by index, passing the application id and each role's id. If
 * getroles itself reports errors, they are converted into GXquery errors and no role is processed.
 * The error collection is the only result: empty after a full pass or when there are no roles,
 * otherwise holding the errors of the one step that failed.
 */
namespace GeneXus.Programs {
   using System;
   using System.Threading;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using Jalnora.GXquery.SD;
   public class removeallpermissionsfromallroles : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context and loaded data stores; IsMain true makes cleanup
      /// close the connections.
      /// </summary>
      public removeallpermissionsfromallroles( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Uses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public removeallpermissionsfromallroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry: fresh error collection, initialize, run, then the collection is handed
      /// back through the out parameter.
      /// </summary>
      public void execute( long aP0_AppId ,
                           out IGxCollection aP1_GXqueryErrors )
      {
         this.AV8AppId = aP0_AppId;
         this.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV23GXqueryErrors;
      }

      public IGxCollection executeUdp( long aP0_AppId )
      {
         this.AV8AppId = aP0_AppId;
         this.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_GXqueryErrors=this.AV23GXqueryErrors;
         return AV23GXqueryErrors ;
      }

      /// <summary>
      /// Queues a separate, initialized instance on the thread pool and returns without waiting for
      /// it.
      /// </summary>
      public void executeSubmit( long aP0_AppId ,
                                 out IGxCollection aP1_GXqueryErrors )
      {
         removeallpermissionsfromallroles objremoveallpermissionsfromallroles;
         objremoveallpermissionsfromallroles = new removeallpermissionsfromallroles();
         objremoveallpermissionsfromallroles.AV8AppId = aP0_AppId;
         objremoveallpermissionsfromallroles.AV23GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objremoveallpermissionsfromallroles.context.SetSubmitInitialConfig(context);
         objremoveallpermissionsfromallroles.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ),objremoveallpermissionsfromallroles);
         aP1_GXqueryErrors=this.AV23GXqueryErrors;
      }

      /// <summary>
      /// Logs any exception from the background run to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((removeallpermissionsfromallroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // AV22GAMRoleFilter is the fresh filter created in initialize; no property is set on it
         // before this call.
         AV21GAMRoles = new SdtGAMRepository(context).getroles( AV22GAMRoleFilter, out  AV11GAMErrors);
         if ( AV11GAMErrors.Count == 0 )
         {
            // GAM collections are indexed from 1, so the index runs from 1 to Count; with no roles
            // the loop body never runs and the empty collection is returned.
            AV26GXV1 = 1;
            while ( AV26GXV1 <= AV21GAMRoles.Count )
            {
               AV15GAMRole = ((SdtGAMRole)AV21GAMRoles.Item(AV26GXV1));
               // The out argument replaces the error collection, which loses nothing because the
               // loop only continues while it is empty.
               GXt_objcol_SdtGXqueryError1 = AV23GXqueryErrors;
               new removeallpermissionsfromrole(context).execute( AV8AppId, AV15GAMRole.gxTpr_Id, out  GXt_objcol_SdtGXqueryError1);
               AV23GXqueryErrors = GXt_objcol_SdtGXqueryError1;
               // Example: with three roles where the second call returns errors, the loop breaks
               // at index 2, the third role is never processed, and only those errors are
               // returned.
               if ( AV23GXqueryErrors.Count != 0 )
               {
                  break;
               }
               AV26GXV1 = (int)(AV26GXV1+1);
            }
         }
         else
         {
            // Role lookup failed, so the GAM errors are converted into GXquery errors instead.
            GXt_objcol_SdtGXqueryError1 = AV23GXqueryErrors;
            new gamerrorstogxqueryerrors(context).execute( AV11GAMErrors, out  GXt_objcol_SdtGXqueryError1);
            AV23GXqueryErrors = GXt_objcol_SdtGXqueryError1;
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure owns its context.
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
      /// Creates the empty role list, an unset role filter, the error collections and a role
      /// placeholder, and clears Gx_err; every entry point calls this before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV21GAMRoles = new GxExternalCollection( context, "SdtGAMRole", "GeneXus.Programs");
         AV22GAMRoleFilter = new SdtGAMRoleFilter(context);
         AV11GAMErrors = new GxExternalCollection( context, "SdtGAMError", "GeneXus.Programs");
         AV15GAMRole = new SdtGAMRole(context);
         GXt_objcol_SdtGXqueryError1 = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         context.Gx_err = 0;
      }

      /// <summary>
      /// One-based position of the current role in AV21GAMRoles.
      /// </summary>
      private int AV26GXV1 ;
      private long AV8AppId ;
      private IGxCollection aP1_GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMError ))]
      private IGxCollection AV11GAMErrors ;
      [ObjectCollection(ItemType=typeof( SdtGAMRole ))]
      private IGxCollection AV21GAMRoles ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV23GXqueryErrors ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection GXt_objcol_SdtGXqueryError1 ;
      private SdtGAMRole AV15GAMRole ;
      private SdtGAMRoleFilter AV22GAMRoleFilter ;
   }

}
