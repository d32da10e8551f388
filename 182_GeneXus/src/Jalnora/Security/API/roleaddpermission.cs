/*
 * Grants a permission to a role. It copies the permission's application, Guid, token, type,
 * inherit flag and properties, together with the role id, into a role-application-permission
 * record and inserts it through roleappprmapi. Success is reported as a flag that is true only
 * when the insert returns no errors, alongside the error list. As in the other procedures here,
 * execute and executeUdp run synchronously, while executeSubmit queues a separate instance on the
 * thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using Jalnora.Security;
namespace Jalnora.Security.API
{
   public class roleaddpermission : GXProcedure
   {
      /// <summary>
      /// Builds its own context with the data stores loaded; IsMain set to true lets cleanup close
      /// its connections.
      /// </summary>
      public roleaddpermission( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      public roleaddpermission( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( long aP0_RoleId ,
                           SdtPermissionSDT aP1_Permission ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV15RoleId = aP0_RoleId;
         this.AV13Permission = aP1_Permission;
         // isOK starts false, so it stays false unless the insert reports no errors.
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtPermissionSDT aP1_Permission ,
                                                       out bool aP2_isOK )
      {
         // The aP3_Errors field only serves as the out target; the method returns AV11Errors,
         // which is the same collection.
         execute(aP0_RoleId, aP1_Permission, out aP2_isOK, out aP3_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( long aP0_RoleId ,
                                 SdtPermissionSDT aP1_Permission ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         roleaddpermission objroleaddpermission;
         objroleaddpermission = new roleaddpermission();
         objroleaddpermission.AV15RoleId = aP0_RoleId;
         objroleaddpermission.AV13Permission = aP1_Permission;
         objroleaddpermission.AV12isOK = false ;
         objroleaddpermission.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objroleaddpermission.context.SetSubmitInitialConfig(context);
         objroleaddpermission.initialize();
         // Runs on a pool thread with its own context, configured from this one; the out values
         // are taken from this instance, not the queued one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objroleaddpermission);
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((roleaddpermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the pool thread are written to the event log and then rethrown.
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e );
            throw e;
         }
      }

      void executePrivate( )
      {
         AV12isOK = false;
         // AV24RoleAppPrm is created in initialize, so initialize must run first or these
         // assignments would hit a null reference.
         AV24RoleAppPrm.gxTpr_Roleid = AV15RoleId;
         AV24RoleAppPrm.gxTpr_Applicationid = AV13Permission.gxTpr_Applicationid;
         AV24RoleAppPrm.gxTpr_Permissionguid = AV13Permission.gxTpr_Guid;
         AV24RoleAppPrm.gxTpr_Permissiontoken = AV13Permission.gxTpr_Token;
         AV24RoleAppPrm.gxTpr_Permissiontype = AV13Permission.gxTpr_Type;
         AV24RoleAppPrm.gxTpr_Permissioninherit = AV13Permission.gxTpr_Inherited;
         AV24RoleAppPrm.gxTpr_Properties = AV13Permission.gxTpr_Properties;
         // The insert replaces AV11Errors with the collection it returns; an empty collection is
         // the only signal of success.
         new Jalnora.Security.API.roleappprmapi(context ).execute(  "Insert",  AV24RoleAppPrm, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            AV12isOK = true;
         }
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
         // A new record object on each run keeps values from an earlier run out of the next
         // insert.
         AV24RoleAppPrm = new SdtRoleApplicationPermissionSDT(context);
         context.Gx_err = 0;
      }

      private long AV15RoleId ;
      private bool AV12isOK ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtPermissionSDT AV13Permission ;
      private SdtRoleApplicationPermissionSDT AV24RoleAppPrm ;
   }

}
