/*
 * Adds a user to a role by inserting a user-role membership, and returns a success flag plus a
 * list of errors. execute and executeUdp set the inputs, a false flag and a fresh error
 * collection, call initialize, and then run executePrivate; executeSubmit queues the same work on
 * a new instance. Auto-registered users are rejected with error code 185 and no insert is made.
 * Otherwise the insert goes through userroleapi, and success means it reported no errors.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;

using GeneXus.Security.API;
namespace Jalnora.Security.API
{
   public class useraddrolebyrole : GXProcedure
   {
      private bool AV13isOK ;
      private bool aP2_isOK ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV11Errors ;
      private SdtErrorSDT AV10Error ;
      private SdtRoleSDT AV12Role ;
      private SdtUserSDT AV14User ;
      private SdtUserMemberRoleSDT AV9UserRole ;

      public useraddrolebyrole( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public useraddrolebyrole( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Because the result starts false and the error list starts empty, a caller sees false
      /// unless the insert succeeds without errors.
      /// </summary>
      public void execute( SdtUserSDT aP0_User ,
                           SdtRoleSDT aP1_Role ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP3_Errors )
      {
         this.AV14User = aP0_User;
         this.AV12Role = aP1_Role;
         this.AV13isOK = false ;
         this.AV11Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Same flow as execute, except that the error list is the return value and only the flag is
      /// an out argument.
      /// </summary>
      public GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                                           SdtRoleSDT aP1_Role ,
                                                                           out bool aP2_isOK )
      {
         this.AV14User = aP0_User;
         this.AV12Role = aP1_Role;
         this.AV13isOK = false ;
         this.AV11Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV11Errors;
         return AV11Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 SdtRoleSDT aP1_Role ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> aP3_Errors )
      {
         useraddrolebyrole objuseraddrolebyrole;
         objuseraddrolebyrole = new useraddrolebyrole();
         objuseraddrolebyrole.AV14User = aP0_User;
         objuseraddrolebyrole.AV12Role = aP1_Role;
         objuseraddrolebyrole.AV13isOK = false ;
         objuseraddrolebyrole.AV11Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objuseraddrolebyrole.context.SetSubmitInitialConfig(context);
         objuseraddrolebyrole.initialize();
         // The queued instance has its own fields, so the outputs assigned right after this come
         // from this instance, not from the background run.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objuseraddrolebyrole);
         aP2_isOK=this.AV13isOK;
         aP3_Errors=this.AV11Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((useraddrolebyrole)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         /* GeneXus formulas. */
         AV13isOK = false ;
         // Checked first, so such a user gets exactly one error and userroleapi is never called.
         if ( AV14User.gxTpr_Isautoregistereduser )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 185;
            // The message text is looked up from the code, so each error carries both the code and
            // its description.
            AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code);
            AV11Errors.Add(AV10Error, 0);
         }
         else
         {
            // The membership links the user by GUID and the role by id, and "Insert" selects the
            // operation that userroleapi performs.
            AV9UserRole = new SdtUserMemberRoleSDT(context);
            AV9UserRole.gxTpr_Userguid = AV14User.gxTpr_Guid;
            AV9UserRole.gxTpr_Roleid = AV12Role.gxTpr_Id;
            // The out argument replaces the error collection created by the caller-facing method
            // with the one that userroleapi returns.
            new userroleapi(context ).execute(  "Insert",  AV9UserRole, out  AV11Errors) ;
            // Success depends only on that returned list being empty.
            if ( AV11Errors.Count == 0 )
            {
               AV13isOK = true ;
            }
         }
         // cleanup closes connections only when this instance created its own context.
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
         AV10Error = new SdtErrorSDT(context);
         AV9UserRole = new SdtUserMemberRoleSDT(context);
         /* Execute user event Initialize */
         context.Gx_err = 0;
      }

   }

}
