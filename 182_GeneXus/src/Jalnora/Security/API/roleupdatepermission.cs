/*
 * Updates one permission granted to a role. It copies the fields of a permission record into a
 * role-application-permission record and sends that record to roleappprmapi with the "Update"
 * action. execute, executeUdp and executeSubmit set the role id and permission, reset isOK to
 * false and start a fresh error list. executePrivate then reports success only when the update
 * returns no errors, and a role id of 0 skips the update entirely.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API {
   public class roleupdatepermission : GXProcedure
   {
      /// <summary>
      /// Standalone form: new context and data stores, with IsMain true so cleanup closes them.
      /// </summary>
      public roleupdatepermission( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested form sharing the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public roleupdatepermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_RoleId ,
                           SdtPermissionSDT aP1_Permission ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV20RoleId = aP0_RoleId;
         this.AV18Permission = aP1_Permission;
         this.AV16isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV16isOK;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Does the same work as execute, but the error list is the return value and isOK is the only
      /// out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtPermissionSDT aP1_Permission ,
                                                       out bool aP2_isOK )
      {
         this.AV20RoleId = aP0_RoleId;
         this.AV18Permission = aP1_Permission;
         this.AV16isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV16isOK;
         aP3_Errors=this.AV13Errors;
         return AV13Errors ;
      }

      public void executeSubmit( long aP0_RoleId ,
                                 SdtPermissionSDT aP1_Permission ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         roleupdatepermission objroleupdatepermission;
         objroleupdatepermission = new roleupdatepermission();
         objroleupdatepermission.AV20RoleId = aP0_RoleId;
         objroleupdatepermission.AV18Permission = aP1_Permission;
         objroleupdatepermission.AV16isOK = false ;
         objroleupdatepermission.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objroleupdatepermission.context.SetSubmitInitialConfig(context);
         objroleupdatepermission.initialize();
         // The queued copy runs on the thread pool with the culture propagated; this method does
         // not wait for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objroleupdatepermission);
         aP2_isOK=this.AV16isOK;
         aP3_Errors=this.AV13Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((roleupdatepermission)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Reset so that every path out of this method, including a skipped update, reports
         // failure unless the update succeeds.
         AV16isOK = false ;
         // A role id of 0 returns isOK false with an empty error list, so callers must check isOK
         // and not only the errors.
         if ( AV20RoleId != 0 )
         {
            // Field mapping: Guid goes to Permissionguid, Token to Permissiontoken and Inherited
            // to Permissioninherit; application id, type and properties keep their names.
            AV21RoleAppPrm.gxTpr_Roleid = AV20RoleId;
            AV21RoleAppPrm.gxTpr_Applicationid = AV18Permission.gxTpr_Applicationid;
            AV21RoleAppPrm.gxTpr_Permissionguid = AV18Permission.gxTpr_Guid;
            AV21RoleAppPrm.gxTpr_Permissiontoken = AV18Permission.gxTpr_Token;
            AV21RoleAppPrm.gxTpr_Permissiontype = AV18Permission.gxTpr_Type;
            AV21RoleAppPrm.gxTpr_Permissioninherit = AV18Permission.gxTpr_Inherited;
            AV21RoleAppPrm.gxTpr_Properties = AV18Permission.gxTpr_Properties;
            // AV13Errors is replaced by the list that roleappprmapi returns, and that list decides
            // the outcome.
            new roleappprmapi(context ).execute( "Update", AV21RoleAppPrm, out  AV13Errors) ;
            if ( AV13Errors.Count == 0 )
            {
               AV16isOK = true ;
            }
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
         // A new record is created before each run, so no field from an earlier call carries into
         // the update.
         AV21RoleAppPrm = new SdtRoleApplicationPermissionSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private long AV20RoleId ;
      private bool AV16isOK ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtPermissionSDT AV18Permission ;
      private SdtRoleApplicationPermissionSDT AV21RoleAppPrm ;
   }

}
