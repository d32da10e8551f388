/*
 * Updates one permission of a role. It copies the fields of the given PermissionSDT into a
 * role-application permission record and passes that record to roleappprmapi with "Update". isOK
 * becomes true only when the role id is non-zero and the update returns no errors. The error
 * collection the caller receives is the one produced by that call, or an empty one if the role id
 * is 0.
 */
namespace GeneXus.Security.API {
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Xml.Serialization;
   using Jalnora.Security.API;
   public class roleupdatepermission : GXProcedure
   {
      public roleupdatepermission( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public roleupdatepermission( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_RoleId ,
                           SdtPermissionSDT aP1_Permission ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV20RoleId = aP0_RoleId;
         this.AV18Permission = aP1_Permission;
         this.AV16isOK = false ;
         // initialize replaces this collection right away, so a role id of 0 returns the empty one
         // created there.
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV16isOK;
         aP3_Errors=this.AV13Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( long aP0_RoleId ,
                                                       SdtPermissionSDT aP1_Permission ,
                                                       out bool aP2_isOK )
      {
         // isOK is passed straight through to the caller. The errors go to a private field and are
         // returned from AV13Errors.
         execute(aP0_RoleId, aP1_Permission, out aP2_isOK, out aP3_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( long aP0_RoleId ,
                                 SdtPermissionSDT aP1_Permission ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV20RoleId = aP0_RoleId;
         this.AV18Permission = aP1_Permission;
         this.AV16isOK = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV16isOK;
         aP3_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV16isOK = false ;
         // A role id of 0 skips the update entirely, leaving isOK false with no error entry.
         if ( ! ( 0 == AV20RoleId ) )
         {
            // Names differ between the two records: Guid becomes Permissionguid, Token becomes
            // Permissiontoken, Type becomes Permissiontype, and Inherited becomes
            // Permissioninherit.
            AV21RoleAppPrm.gxTpr_Roleid = AV20RoleId;
            AV21RoleAppPrm.gxTpr_Applicationid = AV18Permission.gxTpr_Applicationid;
            AV21RoleAppPrm.gxTpr_Permissionguid = AV18Permission.gxTpr_Guid;
            AV21RoleAppPrm.gxTpr_Permissiontoken = AV18Permission.gxTpr_Token;
            AV21RoleAppPrm.gxTpr_Permissiontype = AV18Permission.gxTpr_Type;
            AV21RoleAppPrm.gxTpr_Permissioninherit = AV18Permission.gxTpr_Inherited;
            AV21RoleAppPrm.gxTpr_Properties = AV18Permission.gxTpr_Properties;
            // The out argument replaces AV13Errors, so the collection returned is exactly what the
            // update reported.
            new GeneXus.Security.API.roleappprmapi(context ).execute( "Update",  AV21RoleAppPrm, out  AV13Errors) ;
            // Success is judged only by an empty error collection; nothing else from the call is
            // checked.
            if ( AV13Errors.Count == 0 )
            {
               AV16isOK = true ;
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV21RoleAppPrm = new SdtRoleApplicationPermissionSDT(context);
      }

      private bool AV16isOK ;
      private long AV20RoleId ;
      private SdtPermissionSDT AV18Permission ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private bool aP2_isOK ;
      private SdtRoleApplicationPermissionSDT AV21RoleAppPrm ;
   }

}
