/*
 * Returns the permissions that are not assigned to a given role by handing the role id, the filter
 * and a fixed unassigned flag to gamgetrolepermissions. Callers choose an entry point: execute
 * runs synchronously and hands back both collections through out parameters, executeUdp also
 * returns the error collection, and executeSubmit runs a fresh instance on the thread pool. Each
 * entry point stores its inputs in the AV fields, then calls initialize before executePrivate,
 * which reads those fields and ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Attributes;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace Jalnora.Security.API
{
   public class rolegetunassignedpermissions : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context, so IsMain is true and cleanup will close that context's
      /// connections.
      /// </summary>
      public rolegetunassignedpermissions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Runs inside a caller's context, so IsMain stays false and the caller's connections are
      /// left open after cleanup.
      /// </summary>
      public rolegetunassignedpermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_RoleId ,
                           SdtPermissionFilterSDT aP1_PermissionFilter ,
                           out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14RoleId = aP0_RoleId;
         this.AV17PermissionFilter = aP1_PermissionFilter;
         // These empty collections only exist until executePrivate runs, because the called
         // procedure assigns both out arguments and replaces them.
         this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Permissions=this.AV13Permissions;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtPermissionFilterSDT aP1_PermissionFilter ,
                                                       out GXBaseCollection<SdtPermissionSDT> aP2_Permissions )
      {
         this.AV14RoleId = aP0_RoleId;
         this.AV17PermissionFilter = aP1_PermissionFilter;
         this.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Permissions=this.AV13Permissions;
         aP3_Errors=this.AV11Errors;
         // Returns the same errors collection that is also stored in the field.
         return AV11Errors ;
      }

      public void executeSubmit( long aP0_RoleId ,
                                 SdtPermissionFilterSDT aP1_PermissionFilter ,
                                 out GXBaseCollection<SdtPermissionSDT> aP2_Permissions ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         rolegetunassignedpermissions objrolegetunassignedpermissions;
         // A separate instance is used so the queued work has its own fields and context, apart
         // from this object.
         objrolegetunassignedpermissions = new rolegetunassignedpermissions();
         objrolegetunassignedpermissions.AV14RoleId = aP0_RoleId;
         objrolegetunassignedpermissions.AV17PermissionFilter = aP1_PermissionFilter;
         objrolegetunassignedpermissions.AV13Permissions = new GXBaseCollection<SdtPermissionSDT>( context, "PermissionSDT", "jalnora.security") ;
         objrolegetunassignedpermissions.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // Configures the new instance's context from the caller's context before the work runs on
         // another thread.
         objrolegetunassignedpermissions.context.SetSubmitInitialConfig(context);
         objrolegetunassignedpermissions.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objrolegetunassignedpermissions);
         aP2_Permissions=this.AV13Permissions;
         aP3_Errors=this.AV11Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
             ((rolegetunassignedpermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception and then rethrows it, so the failure is recorded but not
            // swallowed.
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // This fixed true flag is all that sets this call apart from the general role-permission
         // lookup.
         AV15Unassigned = true;
         // The out arguments overwrite AV13Permissions and AV11Errors, which execute then copies
         // to its own out parameters.
         new gamgetrolepermissions(context ).execute(  AV15Unassigned,  AV14RoleId,  AV17PermissionFilter, out  AV13Permissions, out  AV11Errors) ;
         cleanup();
      }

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

      public override void initialize( )
      {
         // Clears any error code left on a shared context by an earlier call before this run
         // starts.
         context.Gx_err = 0;
      }

      private long AV14RoleId ;
      private bool AV15Unassigned ;
      private GXBaseCollection<SdtPermissionSDT> aP2_Permissions ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private GXBaseCollection<SdtPermissionSDT> AV13Permissions ;
      private SdtPermissionFilterSDT AV17PermissionFilter ;
   }

}
