/*
 * Generates a new password for a user by calling userrecoverpassword in "NewPassword" mode. It
 * returns the first 50 characters of the resulting key, trimmed, along with that call's errors.
 * Both constructors set DisconnectAtCleanup. The context-taking constructor works on a clone of
 * the caller's context rather than on the caller's own.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http.Server;
namespace Jalnora.Security.API
{
   public class userrecoverpasswordrandom : GXProcedure
   {
      public userrecoverpasswordrandom( )
      {
         // DisconnectAtCleanup is true in both constructors.
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public userrecoverpasswordrandom( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // The parameter is replaced by its clone before being stored, so this procedure's context
         // is separate from the caller's.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtUserSDT aP0_User ,
                           out string aP1_PasswordNew ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV16User = aP0_User;
         this.AV15PasswordNew = "" ;
         // Replaced by the collection userrecoverpassword returns, so the caller sees only that
         // call's errors.
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_PasswordNew=this.AV15PasswordNew;
         aP2_Errors=this.AV12Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                       out string aP1_PasswordNew )
      {
         this.AV16User = aP0_User;
         this.AV15PasswordNew = "" ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP1_PasswordNew=this.AV15PasswordNew;
         aP2_Errors=this.AV12Errors;
         return AV12Errors ;
      }

      public void executeSubmit( SdtUserSDT aP0_User ,
                                 out string aP1_PasswordNew ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         userrecoverpasswordrandom objuserrecoverpasswordrandom;
         objuserrecoverpasswordrandom = new userrecoverpasswordrandom();
         objuserrecoverpasswordrandom.AV16User = aP0_User;
         objuserrecoverpasswordrandom.AV15PasswordNew = "" ;
         objuserrecoverpasswordrandom.AV12Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security") ;
         objuserrecoverpasswordrandom.context.SetSubmitInitialConfig(context);
         objuserrecoverpasswordrandom.initialize();
         // The work runs on a pool thread in a separate instance, using the same steps as execute.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objuserrecoverpasswordrandom);
         aP1_PasswordNew=this.AV15PasswordNew;
         aP2_Errors=this.AV12Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            userrecoverpasswordrandom stateInfoAsuserrecoverpasswordrandom = (userrecoverpasswordrandom)stateInfo;
            stateInfoAsuserrecoverpasswordrandom.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The key comes back through AV13Key; if the call fails, AV13Key keeps the empty value
         // from initialize and the returned password is empty.
         new userrecoverpassword(context ).execute(  AV16User,  "NewPassword", out  AV13Key, out  AV12Errors) ;
         // The substring starts at position 1 and takes 50 characters, then is trimmed. A
         // 60-character key yields its first 50 characters, and a 20-character key is kept whole.
         AV15PasswordNew = StringUtil.Trim( StringUtil.Substring( AV13Key, 1, 50));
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
         // Resetting the key lets a failed recovery yield an empty password rather than one left
         // over from a previous run.
         AV13Key = "";
         context.Gx_err = 0;
      }

      private string AV13Key ;
      private string AV15PasswordNew ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtUserSDT AV16User ;
      private string aP1_PasswordNew ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

}
