/*
 * Adds a role to a user by inserting a user-role membership through userroleapi. The user must
 * have a non-blank GUID, or error 8 is returned. Auto-registered users are refused with error 185.
 * Otherwise a membership built from the user's GUID and the role's id is inserted, and isOK
 * becomes true only when the insert reports no errors. Results go back through out parameters,
 * with executeUdp returning the error list.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Jalnora.Security.API;
/// <summary>
/// useraddrolebyrole
/// </summary>
namespace GeneXus.Security.API
{
   /// <summary>
   /// useraddrolebyrole
   /// </summary>
   public class useraddrolebyrole : GXProcedure
   {
      public useraddrolebyrole( )
      {
         context = (IGxContext)(new GxContext());
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public useraddrolebyrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtUserSDT aP0_User ,
                           SdtRoleSDT aP1_Role ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14User = aP0_User;
         this.AV12Role = aP1_Role;
         // isOK starts false on every call, so each failure path reports false without setting it
         // again.
         this.AV13isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       SdtRoleSDT aP1_Role ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_User, aP1_Role, out aP2_isOK, out aP3_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 SdtRoleSDT aP1_Role ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14User = aP0_User;
         this.AV12Role = aP1_Role;
         this.AV13isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV13isOK = false;
         // RTrim makes a GUID of only spaces count as missing, which leads to error 8 below.
         if ( ! string.IsNullOrEmpty( StringUtil.RTrim( AV14User.gxTpr_Guid)) )
         {
            // Auto-registered users are rejected before any insert is attempted.
            if ( AV14User.gxTpr_Isautoregistereduser )
            {
               AV10Error = new SdtErrorSDT(context);
               AV10Error.gxTpr_Code = 185;
               AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
               AV11Errors.Add(AV10Error, 0);
            }
            else
            {
               // Only the user GUID and the role id are set on the membership before it is
               // inserted.
               AV9UserRole = new SdtUserMemberRoleSDT(context);
               AV9UserRole.gxTpr_Userguid = AV14User.gxTpr_Guid;
               AV9UserRole.gxTpr_Roleid = AV12Role.gxTpr_Id;
               // userroleapi supplies its own error list, replacing the one created in initialize.
               new userroleapi(context ).execute(  "Insert",  AV9UserRole, out  AV11Errors) ;
               // Success depends only on the insert returning an empty error list.
               if ( AV11Errors.Count == 0 )
               {
                  AV13isOK = true;
               }
            }
         }
         else
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 8;
            AV10Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         // Every branch reaches this single cleanup call, so connections are closed for a main
         // procedure whatever the outcome.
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
         // These objects replace the error list assigned in execute just before initialize runs.
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10Error = new SdtErrorSDT(context);
         AV9UserRole = new SdtUserMemberRoleSDT(context);
      }

      private bool AV13isOK ;
      private SdtUserSDT AV14User ;
      private SdtRoleSDT AV12Role ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtErrorSDT AV10Error ;
      private SdtUserMemberRoleSDT AV9UserRole ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
