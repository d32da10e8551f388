/*
 * Changes the password of the user in the current session after checking the old one.
 * ExecutePrivate gets the repository connection, reads the session user, validates the user's
 * authentication type and, for GAMLocal only, runs S111. S111 reads the user row, compares hashes,
 * applies the password policy and writes the row back. Every step adds to or replaces the shared
 * AV12Errors list, and isOK becomes true only when that list is empty at the end of S111. A
 * notification email is sent only if no errors remain. initialize must run before ExecutePrivate
 * because it creates the objects and the cursor provider that S111 uses.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Service;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class userchangeyourpassword : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context and loads the data stores into it. IsMain is true, so
      /// cleanup will close the connections.
      /// </summary>
      public userchangeyourpassword( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Uses the caller's context. IsMain is false, so cleanup leaves the connections open.
      /// </summary>
      public userchangeyourpassword( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Stores the inputs in fields, then runs initialize and ExecutePrivate, then copies isOK and
      /// the errors out. initialize assigns a new collection to AV12Errors, so the one created here
      /// is replaced before any step uses it.
      /// </summary>
      public void execute( string aP0_UserPassword ,
                           string aP1_UserPasswordNew ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV24UserPassword = aP0_UserPassword;
         this.AV25UserPasswordNew = aP1_UserPasswordNew;
         this.AV14isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV14isOK;
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Returns the error list directly and passes isOK back through the out parameter. The errors
      /// out argument only fills the aP3_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_UserPassword ,
                                                       string aP1_UserPasswordNew ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_UserPassword, aP1_UserPasswordNew, out aP2_isOK, out aP3_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate itself. The
      /// outputs are read as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_UserPassword ,
                                 string aP1_UserPasswordNew ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV24UserPassword = aP0_UserPassword;
         this.AV25UserPasswordNew = aP1_UserPasswordNew;
         this.AV14isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV14isOK;
         aP3_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         AV14isOK = false ;
         AV12Errors.Clear();
         // The out argument replaces AV12Errors. Any error here ends the run early, with isOK
         // still false.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV12Errors) ;
         if ( AV12Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV30Now = DateTimeUtil.Now( context);
         // Session read parameters: mode "READ" and type 1.
         AV28SessionPar.gxTpr_Mode = "READ";
         AV28SessionPar.gxTpr_Type = 1;
         new gamsessionapiread(context ).execute(  AV10CacheRepository, AV28SessionPar, out  AV27Session, out  AV12Errors) ;
         if ( AV12Errors.Count == 0 )
         {
            AV19User = ((SdtSessionSDT)AV27Session).gxTpr_User;
            // The authentication type name is passed by ref through GXt_char1. Whatever value the
            // validator leaves there is written back to the user.
            GXt_char1 = AV19User.gxTpr_Authenticationtypename;
            new gamvalidrepositoryauthenticationtype(context ).execute(  AV10CacheRepository, true, out  AV32MasterAuthRepositoryGUID, ref  GXt_char1, out  AV8AuthenticationType, out  AV29isValidAuthType) ;
            AV19User.gxTpr_Authenticationtypename = GXt_char1;
            if ( AV29isValidAuthType )
            {
               // Only users with the GAMLocal authentication type go through S111. Users with any
               // other valid type get error code 35.
               if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 35;
                  AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
               // The email is sent only when no error was recorded. Its out argument replaces
               // AV12Errors, so sending errors can reach the caller even when isOK is already
               // true.
               if ( AV12Errors.Count == 0 )
               {
                  new usersendemailwhenchangepassword(context ).execute(  AV19User, out  AV12Errors) ;
               }
            }
            else
            {
               // An invalid authentication type adds error code 3, and no password is checked.
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 3;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Looks up the user row by the session user's GUID and the repository namespace through
      /// cursor 0. Because of the break, at most one row is processed. That row is written back
      /// through cursor 1. returnInSub is reset to false here, and nothing shown sets it to true
      /// again.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // Row-found flag. If it is still 0 after the loop, no row matched and error code 11 is
         // added.
         AV33GXLvl56 = 0;
         /* Using cursor P008W2 */
         pr_default.execute(0, new Object[] {AV19User.gxTpr_Guid, AV10CacheRepository.gxTpr_Namespace});
         // The loop stops when cursor 0 reports status 101, or after the first row because of the
         // break.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1040UserIsDevice = P008W2_A1040UserIsDevice[0];
            A39UserIsDlt = P008W2_A39UserIsDlt[0];
            A437UserNameSpace = P008W2_A437UserNameSpace[0];
            A286UserGUID = P008W2_A286UserGUID[0];
            A59UserIsBlk = P008W2_A59UserIsBlk[0];
            A53UserIsAct = P008W2_A53UserIsAct[0];
            A57UserNotChgPwd = P008W2_A57UserNotChgPwd[0];
            A1102UserPwdEncryption = P008W2_A1102UserPwdEncryption[0];
            n1102UserPwdEncryption = P008W2_n1102UserPwdEncryption[0];
            A51UserPwd = P008W2_A51UserPwd[0];
            A52UserDateLastChgPwd = P008W2_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = P008W2_n52UserDateLastChgPwd[0];
            A256UserRecPwdKey = P008W2_A256UserRecPwdKey[0];
            n256UserRecPwdKey = P008W2_n256UserRecPwdKey[0];
            A500UserRecPwdKeyExp = P008W2_A500UserRecPwdKeyExp[0];
            n500UserRecPwdKeyExp = P008W2_n500UserRecPwdKeyExp[0];
            AV33GXLvl56 = 1;
            // The password may change only if the user is active, not blocked, and not flagged as
            // unable to change the password. Otherwise error code 26 is added.
            if ( ! A57UserNotChgPwd && A53UserIsAct && ! A59UserIsBlk )
            {
               // An empty or null encryption name (the n-flag is true) falls back to "sh5", the
               // same label used when storing the new hash.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) || P008W2_n1102UserPwdEncryption[0] )
               {
                  AV31UserPwdEncription = "sh5";
               }
               else
               {
                  AV31UserPwdEncription = A1102UserPwdEncryption;
               }
               GXt_char1 = AV26UserPwd;
               // The typed old password is hashed over the trimmed GUID followed by the trimmed
               // password. For example, GUID "g1" and password " secret " give the input
               // "g1secret".
               new gamhash(context ).execute(  AV31UserPwdEncription, StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV24UserPassword), out  GXt_char1) ;
               AV26UserPwd = GXt_char1;
               // A mismatch adds error code 11, the same code used when no row is found.
               if ( StringUtil.StrCmp(A51UserPwd, AV26UserPwd) == 0 )
               {
                  // The policy check gets the repository, AV17SecPolId, the last change date, the
                  // new password and the stored hash. Its errors are merged into AV12Errors.
                  new gamvalidpasswordpolicy(context ).execute(  AV10CacheRepository, AV17SecPolId, A286UserGUID, A52UserDateLastChgPwd, AV25UserPasswordNew, A51UserPwd, out  AV13Errors2) ;
                  new gamconcaterrors(context ).execute(  ref AV12Errors,  AV13Errors2) ;
                  if ( AV12Errors.Count == 0 )
                  {
                     // On success, the new hash is always stored under "sh5". The last change date
                     // is set to AV30Now, taken when ExecutePrivate started. The recovery key is
                     // set to "" and its expiry to DateTime.MinValue. The n-flags are set to false
                     // alongside these values.
                     GXt_char1 = A51UserPwd;
                     new gamhash(context ).execute(  "sh5", StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV25UserPasswordNew), out  GXt_char1) ;
                     A51UserPwd = GXt_char1;
                     A1102UserPwdEncryption = "sh5";
                     n1102UserPwdEncryption = false;
                     A52UserDateLastChgPwd = AV30Now;
                     n52UserDateLastChgPwd = false;
                     A256UserRecPwdKey = "";
                     n256UserRecPwdKey = false;
                     A500UserRecPwdKeyExp = DateTime.MinValue;
                     n500UserRecPwdKeyExp = false;
                  }
               }
               else
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 11;
                  AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
            }
            else
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 26;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
            // The update runs after every branch and writes the current field values for this
            // GUID. On the error branches, these are the values just read. The smart cache is then
            // told that User changed.
            pr_default.execute(1, new Object[] {n1102UserPwdEncryption, A1102UserPwdEncryption, A51UserPwd, n52UserDateLastChgPwd, A52UserDateLastChgPwd, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, A286UserGUID});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("User") ;
            break;
         }
         pr_default.close(0);
         if ( AV33GXLvl56 == 0 )
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 11;
            AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         // This is the only place isOK becomes true.
         if ( AV12Errors.Count == 0 )
         {
            AV14isOK = true;
         }
      }

      /// <summary>
      /// Closes the cursors, closes the connections only when this instance owns its context, then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates every object and buffer that ExecutePrivate and S111 read. The P008W2 arrays hold
      /// one element each, so each fetched column is read through index 0.
      /// </summary>
      public override void initialize( )
      {
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV30Now = (DateTime)(DateTime.MinValue);
         AV28SessionPar = new SdtAPISessionParSDT(context);
         AV27Session = new SdtSessionSDT(context);
         AV19User = new SdtUserSDT(context);
         AV32MasterAuthRepositoryGUID = "";
         AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV11Error = new SdtErrorSDT(context);
         P008W2_A1040UserIsDevice = new bool[] {false} ;
         P008W2_A39UserIsDlt = new bool[] {false} ;
         P008W2_A437UserNameSpace = new String[] {""} ;
         P008W2_A286UserGUID = new String[] {""} ;
         P008W2_A59UserIsBlk = new bool[] {false} ;
         P008W2_A53UserIsAct = new bool[] {false} ;
         P008W2_A57UserNotChgPwd = new bool[] {false} ;
         P008W2_A1102UserPwdEncryption = new String[] {""} ;
         P008W2_n1102UserPwdEncryption = new bool[] {false} ;
         P008W2_A51UserPwd = new String[] {""} ;
         P008W2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P008W2_n52UserDateLastChgPwd = new bool[] {false} ;
         P008W2_A256UserRecPwdKey = new String[] {""} ;
         P008W2_n256UserRecPwdKey = new bool[] {false} ;
         P008W2_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
         P008W2_n500UserRecPwdKeyExp = new bool[] {false} ;
         A437UserNameSpace = "";
         A286UserGUID = "";
         A1102UserPwdEncryption = "";
         A51UserPwd = "";
         A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
         A256UserRecPwdKey = "";
         A500UserRecPwdKeyExp = (DateTime)(DateTime.MinValue);
         AV31UserPwdEncription = "";
         AV26UserPwd = "";
         AV13Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         GXt_char1 = "";
         // Builds the cursor provider from the userchangeyourpassword__default definitions. The
         // first array binds cursor 0's sixteen output buffers in the order S111 reads them. The
         // second, empty array belongs to the update cursor 1, which returns no columns.
         pr_default = new DataStoreProvider(context, new userchangeyourpassword__default(),
            new Object[][] {
                new Object[] {
               P008W2_A1040UserIsDevice, P008W2_A39UserIsDlt, P008W2_A437UserNameSpace, P008W2_A286UserGUID, P008W2_A59UserIsBlk, P008W2_A53UserIsAct, P008W2_A57UserNotChgPwd, P008W2_A1102UserPwdEncryption, P008W2_n1102UserPwdEncryption, P008W2_A51UserPwd,
               P008W2_A52UserDateLastChgPwd, P008W2_n52UserDateLastChgPwd, P008W2_A256UserRecPwdKey, P008W2_n256UserRecPwdKey, P008W2_A500UserRecPwdKeyExp, P008W2_n500UserRecPwdKeyExp
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV33GXLvl56 ;
      private int AV17SecPolId ;
      private String A437UserNameSpace ;
      private String A286UserGUID ;
      private String A1102UserPwdEncryption ;
      private String A51UserPwd ;
      private String A256UserRecPwdKey ;
      private String AV31UserPwdEncription ;
      private String AV26UserPwd ;
      private String GXt_char1 ;
      private DateTime AV30Now ;
      private DateTime A52UserDateLastChgPwd ;
      private DateTime A500UserRecPwdKeyExp ;
      private bool AV14isOK ;
      private bool AV29isValidAuthType ;
      private bool returnInSub ;
      private bool A1040UserIsDevice ;
      private bool A39UserIsDlt ;
      private bool A59UserIsBlk ;
      private bool A53UserIsAct ;
      private bool A57UserNotChgPwd ;
      private bool n1102UserPwdEncryption ;
      private bool n52UserDateLastChgPwd ;
      private bool n256UserRecPwdKey ;
      private bool n500UserRecPwdKeyExp ;
      private String AV24UserPassword ;
      private String AV25UserPasswordNew ;
      private String AV32MasterAuthRepositoryGUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private bool[] P008W2_A1040UserIsDevice ;
      private bool[] P008W2_A39UserIsDlt ;
      private String[] P008W2_A437UserNameSpace ;
      private String[] P008W2_A286UserGUID ;
      private bool[] P008W2_A59UserIsBlk ;
      private bool[] P008W2_A53UserIsAct ;
      private bool[] P008W2_A57UserNotChgPwd ;
      private String[] P008W2_A1102UserPwdEncryption ;
      private bool[] P008W2_n1102UserPwdEncryption ;
      private String[] P008W2_A51UserPwd ;
      private DateTime[] P008W2_A52UserDateLastChgPwd ;
      private bool[] P008W2_n52UserDateLastChgPwd ;
      private String[] P008W2_A256UserRecPwdKey ;
      private bool[] P008W2_n256UserRecPwdKey ;
      private DateTime[] P008W2_A500UserRecPwdKeyExp ;
      private bool[] P008W2_n500UserRecPwdKeyExp ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors2 ;
      private bool aP2_isOK ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private SdtAPISessionParSDT AV28SessionPar ;
      private SdtSessionSDT AV27Session ;
      private SdtUserSDT AV19User ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private SdtErrorSDT AV11Error ;
      private IDataStoreProvider pr_default ;
   }

}
