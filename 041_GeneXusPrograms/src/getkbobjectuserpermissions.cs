/*
 * Returns the permissions of one user by delegating to getuserpermissions. MetaId, user GUID, name
 * filter and the two flags are passed through unchanged, with the literal "A" in the third
 * argument position. That procedure's error and permission collections become this procedure's
 * outputs. execute runs it inline, executeUdp returns the permission collection, and executeSubmit
 * queues a separate instance on the thread pool.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class getkbobjectuserpermissions : GXProcedure
   {
      /// <summary>
      /// Standalone construction with its own context and IsMain set, so cleanup closes connections
      /// after the delegated call.
      /// </summary>
      public getkbobjectuserpermissions( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      /// <summary>
      /// Nested construction that reuses the caller's context, so the delegated procedure runs on
      /// that same context.
      /// </summary>
      public getkbobjectuserpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output collections are created here, but getuserpermissions assigns its own out
      /// collections, which replace them before they are returned.
      /// </summary>
      public void execute( string aP0_MetaId ,
                           string aP1_UserGUID ,
                           string aP2_NameFilter ,
                           bool aP3_IncludeProperties ,
                           bool aP4_IncludeInheritedPermissions ,
                           out IGxCollection aP5_GXqueryErrors ,
                           out IGxCollection aP6_GAMPermissions )
      {
         this.AV12MetaId = aP0_MetaId;
         this.AV14UserGUID = aP1_UserGUID;
         this.AV13NameFilter = aP2_NameFilter;
         this.AV11IncludeProperties = aP3_IncludeProperties;
         this.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
         this.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         this.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
         initialize();
         executePrivate();
         aP5_GXqueryErrors=this.AV9GXqueryErrors;
         aP6_GAMPermissions=this.AV8GAMPermissions;
      }

      /// <summary>
      /// Gives the permission collection as the return value and the errors through the out
      /// parameter.
      /// </summary>
      public IGxCollection executeUdp( string aP0_MetaId ,
                                       string aP1_UserGUID ,
                                       string aP2_NameFilter ,
                                       bool aP3_IncludeProperties ,
                                       bool aP4_IncludeInheritedPermissions ,
                                       out IGxCollection aP5_GXqueryErrors )
      {
         execute(aP0_MetaId, aP1_UserGUID, aP2_NameFilter, aP3_IncludeProperties, aP4_IncludeInheritedPermissions, out aP5_GXqueryErrors, out aP6_GAMPermissions);
         return AV8GAMPermissions ;
      }

      /// <summary>
      /// The copied inputs go to a new instance whose delegated call runs on a thread-pool thread.
      /// This call's out values come from its own fields.
      /// </summary>
      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_UserGUID ,
                                 string aP2_NameFilter ,
                                 bool aP3_IncludeProperties ,
                                 bool aP4_IncludeInheritedPermissions ,
                                 out IGxCollection aP5_GXqueryErrors ,
                                 out IGxCollection aP6_GAMPermissions )
      {
         getkbobjectuserpermissions objgetkbobjectuserpermissions;
         objgetkbobjectuserpermissions = new getkbobjectuserpermissions();
         objgetkbobjectuserpermissions.AV12MetaId = aP0_MetaId;
         objgetkbobjectuserpermissions.AV14UserGUID = aP1_UserGUID;
         objgetkbobjectuserpermissions.AV13NameFilter = aP2_NameFilter;
         objgetkbobjectuserpermissions.AV11IncludeProperties = aP3_IncludeProperties;
         objgetkbobjectuserpermissions.AV10IncludeInheritedPermissions = aP4_IncludeInheritedPermissions;
         objgetkbobjectuserpermissions.AV9GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs");
         objgetkbobjectuserpermissions.AV8GAMPermissions = new GxExternalCollection( context, "SdtGAMPermission", "GeneXus.Programs");
         // The worker context gets the submit settings before initialize resets its error code.
         objgetkbobjectuserpermissions.context.SetSubmitInitialConfig(context);
         objgetkbobjectuserpermissions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objgetkbobjectuserpermissions);
         aP5_GXqueryErrors=this.AV9GXqueryErrors;
         aP6_GAMPermissions=this.AV8GAMPermissions;
      }

      /// <summary>
      /// Callback for the queued instance, which logs an exception under the event tag and rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getkbobjectuserpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF",e);
            throw e;
         }
      }

      protected void executePrivate( )
      {
         // The name filter and both flags are forwarded without checks, so empty or false values
         // reach getuserpermissions as given.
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

      public override void initialize( )
      {
         // Only resets the context error code, as this procedure keeps no scratch state of its
         // own.
         context.Gx_err = 0;
      }

      private string AV12MetaId ;
      private string AV14UserGUID ;
      private string AV13NameFilter ;
      private bool AV11IncludeProperties ;
      private bool AV10IncludeInheritedPermissions ;
      [ObjectCollection(ItemType=typeof( SdtGAMPermission ))]
      private IGxCollection AV8GAMPermissions ;
      private IGxCollection aP5_GXqueryErrors ;
      private IGxCollection aP6_GAMPermissions ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV9GXqueryErrors ;
   }

}
