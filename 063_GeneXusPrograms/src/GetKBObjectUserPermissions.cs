/*
 * Returns the permissions a user has on a metadata object by delegating to getuserpermissions,
 * together with any GXquery errors that call reports. The inputs are the metadata id, the user
 * GUID, a name filter, and two flags: one for including properties and one for inherited
 * permissions. Each entry point copies these into fields, creates empty error and permission
 * collections, and calls initialize. It then calls executePrivate, which makes the single
 * delegated call followed by cleanup. execute returns both collections through out parameters,
 * executeUdp returns the permissions and passes the errors out, and executeSubmit queues the work
 * on a thread-pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class getkbobjectuserpermissions : GXProcedure
   {
      /// <summary>
      /// Standalone use: the instance owns its context, so cleanup closes its connections.
      /// </summary>
      public getkbobjectuserpermissions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Shared-context use: cleanup leaves the caller's connections open.
      /// </summary>
      public getkbobjectuserpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_UserGUID ,
                           string aP2_NameFilter ,
                           bool aP3_IncludeProperties ,
                           bool aP4_IncludeInheritedPermissions ,
                           out GeneXus.Utils.IGxCollection aP5_GXqueryErrors ,
                           out GeneXus.Utils.IGxCollection aP6_GAMPermissions )
      {
         this.AV12MetaId = aP0_MetaId;
         this.AV14UserGUID = aP1_UserGUID;
         this.AV13NameFilter = aP2_NameFilter;
         this.AV11IncludeProperties = aP3_IncludeProperties;
         this.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
         // The error collection holds SdtGXqueryError items and the permission collection holds
         // SdtGAMPermission items. In executePrivate, both are replaced by the collections that
         // getuserpermissions returns through its out parameters.
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV9GXqueryErrors;
         aP6_GAMPermissions=this.AV8GAMPermissions;
      }

      public GeneXus.Utils.IGxCollection executeUdp( string aP0_MetaId ,
                                                     string aP1_UserGUID ,
                                                     string aP2_NameFilter ,
                                                     bool aP3_IncludeProperties ,
                                                     bool aP4_IncludeInheritedPermissions ,
                                                     out GeneXus.Utils.IGxCollection aP5_GXqueryErrors )
      {
         this.AV12MetaId = aP0_MetaId;
         this.AV14UserGUID = aP1_UserGUID;
         this.AV13NameFilter = aP2_NameFilter;
         this.AV11IncludeProperties = aP3_IncludeProperties;
         this.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         this.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV9GXqueryErrors;
         aP6_GAMPermissions=this.AV8GAMPermissions;
         // Permissions are the return value, and errors reach the caller only through
         // aP5_GXqueryErrors, so callers have to check that collection separately.
         return AV8GAMPermissions  ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserGUID ,
                                 string aP2_NameFilter ,
                                 bool aP3_IncludeProperties ,
                                 bool aP4_IncludeInheritedPermissions ,
                                 out GeneXus.Utils.IGxCollection aP5_GXqueryErrors ,
                                 out GeneXus.Utils.IGxCollection aP6_GAMPermissions )
      {
         getkbobjectuserpermissions objgetkbobjectuserpermissions;
         objgetkbobjectuserpermissions = new getkbobjectuserpermissions();
         objgetkbobjectuserpermissions.AV12MetaId = aP0_MetaId;
         objgetkbobjectuserpermissions.AV14UserGUID = aP1_UserGUID;
         objgetkbobjectuserpermissions.AV13NameFilter = aP2_NameFilter;
         objgetkbobjectuserpermissions.AV11IncludeProperties = aP3_IncludeProperties;
         objgetkbobjectuserpermissions.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
         objgetkbobjectuserpermissions.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objgetkbobjectuserpermissions.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs") ;
         objgetkbobjectuserpermissions.context.SetSubmitInitialConfig(context);
         objgetkbobjectuserpermissions.initialize();
         // The queued instance gets its own copies of the inputs and a context seeded from this
         // one. The out collections are read from this instance before the queued work runs.
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),(Object)(objgetkbobjectuserpermissions));
         aP5_GXqueryErrors=this.AV9GXqueryErrors;
         aP6_GAMPermissions=this.AV8GAMPermissions;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getkbobjectuserpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under this source name and then rethrows it on the pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // The third argument is fixed to "A". Every other input is passed through unchanged, in
         // the caller's order, and both out collections are overwritten by this call.
         new getuserpermissions(context ).execute(  AV12MetaId,  AV14UserGUID,  "A",  AV13NameFilter,  AV11IncludeProperties,  AV10IncludeInheritedPermissions, out  AV9GXqueryErrors, out  AV8GAMPermissions) ;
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
      /// Resets the context error code before executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV12MetaId ;
      private string AV14UserGUID ;
      private string AV13NameFilter ;
      private bool AV11IncludeProperties ;
      private bool AV10IncludeInheritedPermissions ;
      private GeneXus.Utils.IGxCollection aP5_GXqueryErrors ;
      private GeneXus.Utils.IGxCollection aP6_GAMPermissions ;
      /// <summary>
      /// Declares SdtGAMPermission as the item type, the same type named where the collection is
      /// created.
      /// </summary>
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
      private GeneXus.Utils.IGxCollection AV8GAMPermissions ;
      [GeneXus.Utils.ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private GeneXus.Utils.IGxCollection AV9GXqueryErrors ;
   }

}
