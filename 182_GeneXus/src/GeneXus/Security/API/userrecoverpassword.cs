/*
 * Handles one password-recovery request for a user of a GAM repository and returns a new password
 * or a recovery key in the string output, together with any errors. ExecutePrivate rejects an
 * empty or anonymous user GUID and any authentication type that is invalid or not GAMLocal. S111
 * then locks the user row by GUID and repository namespace, applies the change chosen by the
 * recovery type and writes the row back. It commits only when no error was recorded. Of the helper
 * classes below, userrecoverpassword__default holds the select-for-update and the update, and
 * userrecoverpassword__gam defines no cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class userrecoverpassword : GXProcedure
   {
      /// <summary>
      /// Top-level entry point: it builds its own context and binds both data stores, and IsMain
      /// lets cleanup close the connections.
      /// </summary>
      public userrecoverpassword( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry point: it works on a clone of the caller's context rather than on that
      /// context itself, and binds both data stores from the clone.
      /// </summary>
      public userrecoverpassword( IGxContext context )
      {
         DisconnectAtCleanup = true;
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Stores the inputs in fields, resets the outputs, runs the procedure and copies the string
      /// and the error list back. The string stays empty unless a password or a key was produced.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtUserSDT aP1_User ,
                           string aP2_RecoveryType ,
                           out string aP3_String ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV30User = aP1_User;
         this.AV15RecoveryType = aP2_RecoveryType;
         this.AV10String = "" ;
         this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP3_String=this.AV10String;
         aP4_Errors=this.AV29Errors;
      }

      /// <summary>
      /// Same as execute, but it returns the error list, so callers test its Count to see whether
      /// the request succeeded.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtUserSDT aP1_User ,
                                                       string aP2_RecoveryType ,
                                                       out string aP3_String )
      {
         execute(aP0_CacheRepository, aP1_User, aP2_RecoveryType, out aP3_String, out aP4_Errors);
         return AV29Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtUserSDT aP1_User ,
                                 string aP2_RecoveryType ,
                                 out string aP3_String ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV30User = aP1_User;
         this.AV15RecoveryType = aP2_RecoveryType;
         this.AV10String = "" ;
         this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_String=this.AV10String;
         aP4_Errors=this.AV29Errors;
      }

      protected override void ExecutePrivate( )
      {
         // A blank GUID, or the repository's anonymous user GUID, ends in the else branch with
         // error code 8 and no database access.
         if ( (!String.IsNullOrEmpty(StringUtil.RTrim( AV30User.gxTpr_Guid)) && ( StringUtil.StrCmp(AV30User.gxTpr_Guid, AV11CacheRepository.gxTpr_Anonymoususerguid) != 0 )) )
         {
            AV32Now = DateTimeUtil.Now( context);
            // The authentication type name goes through a temporary because the validator takes it
            // by ref and may rewrite it; the result is copied back onto the user.
            GXt_char1 = AV30User.gxTpr_Authenticationtypename;
            new gamvalidrepositoryauthenticationtype(context ).execute( AV11CacheRepository, true, out  AV33MasterAuthRepositoryGUID, ref  GXt_char1, out  AV8AuthenticationType, out  AV31isValidAuthType) ;
            AV30User.gxTpr_Authenticationtypename = GXt_char1;
            // An invalid type gives code 3 and a valid type other than GAMLocal gives code 35, so
            // only GAMLocal accounts reach S111.
            if ( AV31isValidAuthType )
            {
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
                  AV20Error = new SdtErrorSDT(context);
                  AV20Error.gxTpr_Code = 35;
                  AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code));
                  AV29Errors.Add(AV20Error, 0);
               }
            }
            else
            {
               AV20Error = new SdtErrorSDT(context);
               AV20Error.gxTpr_Code = 3;
               AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code));
               AV29Errors.Add(AV20Error, 0);
            }
         }
         else
         {
            AV20Error = new SdtErrorSDT(context);
            AV20Error.gxTpr_Code = 8;
            AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code));
            AV29Errors.Add(AV20Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Reads the user row, applies the recovery change and stores it. AV34GXLvl49 records whether
      /// a row was found. AV29Errors collects the failures and also decides whether the transaction
      /// is committed.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV34GXLvl49 = 0;
         /* Using cursor P000S2 */
         pr_default.execute(0, new Object[] {AV30User.gxTpr_Guid, AV11CacheRepository.gxTpr_Namespace});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Copies the fetched columns out of the one-element buffers that getResults fills; the
            // n-prefixed flags carry the database nulls of the nullable columns.
            A1040UserIsDevice = P000S2_A1040UserIsDevice[0];
            A39UserIsDlt = P000S2_A39UserIsDlt[0];
            A437UserNameSpace = P000S2_A437UserNameSpace[0];
            A286UserGUID = P000S2_A286UserGUID[0];
            A59UserIsBlk = P000S2_A59UserIsBlk[0];
            A53UserIsAct = P000S2_A53UserIsAct[0];
            A57UserNotChgPwd = P000S2_A57UserNotChgPwd[0];
            A51UserPwd = P000S2_A51UserPwd[0];
            A1102UserPwdEncryption = P000S2_A1102UserPwdEncryption[0];
            n1102UserPwdEncryption = P000S2_n1102UserPwdEncryption[0];
            A52UserDateLastChgPwd = P000S2_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = P000S2_n52UserDateLastChgPwd[0];
            A56UserChgPwdNexLog = P000S2_A56UserChgPwdNexLog[0];
            A256UserRecPwdKey = P000S2_A256UserRecPwdKey[0];
            n256UserRecPwdKey = P000S2_n256UserRecPwdKey[0];
            A500UserRecPwdKeyExp = P000S2_A500UserRecPwdKeyExp[0];
            n500UserRecPwdKeyExp = P000S2_n500UserRecPwdKeyExp[0];
            A1162UserRecPwdKeyLastDate = P000S2_A1162UserRecPwdKeyLastDate[0];
            n1162UserRecPwdKeyLastDate = P000S2_n1162UserRecPwdKeyLastDate[0];
            A1160UserRecPwdKeyDailyNumber = P000S2_A1160UserRecPwdKeyDailyNumber[0];
            n1160UserRecPwdKeyDailyNumber = P000S2_n1160UserRecPwdKeyDailyNumber[0];
            A1161UserRecPwdKeyMonthNumber = P000S2_A1161UserRecPwdKeyMonthNumber[0];
            n1161UserRecPwdKeyMonthNumber = P000S2_n1161UserRecPwdKeyMonthNumber[0];
            AV34GXLvl49 = 1;
            // Recovery is allowed only for a user who is active, not blocked, and whose
            // UserNotChgPwd flag is off; anyone else gets code 26.
            if ( (!A57UserNotChgPwd && A53UserIsAct && !A59UserIsBlk) )
            {
               // NewPassword: a token is generated and returned to the caller as the new password,
               // while only its hash is stored on the row.
               if ( StringUtil.StrCmp(AV15RecoveryType, "NewPassword") == 0 )
               {
                  GXt_char1 = AV10String;
                  GXt_dtime2 = AV32Now;
                  // AV32Now goes in by ref, so the token generator may move the timestamp that is
                  // later used as the change date.
                  new gamgeneratetoken(context ).execute( AV11CacheRepository, 32, ref  GXt_dtime2, out  GXt_char1) ;
                  AV32Now = GXt_dtime2;
                  AV10String = GXt_char1;
                  GXt_char1 = A51UserPwd;
                  // The stored value is the sh5 hash of the trimmed GUID followed by the trimmed
                  // token; for example, GUID g1 and token t1 hash the string g1t1.
                  new gamhash(context ).execute( "sh5", StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV10String), out  GXt_char1) ;
                  A51UserPwd = GXt_char1;
                  A1102UserPwdEncryption = "sh5";
                  n1102UserPwdEncryption = false;
                  // Marks the password as changed now, forces a change at the next login and
                  // clears any pending recovery key and its expiry. Their null flags are set to
                  // false, so these columns are written as values rather than as nulls.
                  A52UserDateLastChgPwd = AV32Now;
                  n52UserDateLastChgPwd = false;
                  A56UserChgPwdNexLog = true;
                  A256UserRecPwdKey = "";
                  n256UserRecPwdKey = false;
                  A500UserRecPwdKeyExp = DateTime.MinValue;
                  n500UserRecPwdKeyExp = false;
               }
               else if ( StringUtil.StrCmp(AV15RecoveryType, "KeyToChange") == 0 )
               {
                  // Same calendar day as the last key: both counters must be below the repository
                  // maximums. For example, with a daily maximum of 3 and a monthly maximum of 10,
                  // counters 2 and 5 become 3 and 6, while a daily count of 3 gives code 26.
                  if ( DateTimeUtil.ResetTime(A1162UserRecPwdKeyLastDate) == DateTimeUtil.ResetTime(Gx_date) )
                  {
                     if ( ! ( A1160UserRecPwdKeyDailyNumber < AV11CacheRepository.gxTpr_Userrecoverypasswordkeydailymaximum ) )
                     {
                        AV20Error = new SdtErrorSDT(context);
                        AV20Error.gxTpr_Code = 26;
                        AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code));
                        AV29Errors.Add(AV20Error, 0);
                     }
                     else if ( ! ( A1161UserRecPwdKeyMonthNumber < AV11CacheRepository.gxTpr_Userrecoverypasswordkeymonthlymaximum ) )
                     {
                        AV20Error = new SdtErrorSDT(context);
                        AV20Error.gxTpr_Code = 26;
                        AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code));
                        AV29Errors.Add(AV20Error, 0);
                     }
                     else
                     {
                        A1160UserRecPwdKeyDailyNumber = (short)(A1160UserRecPwdKeyDailyNumber+1);
                        n1160UserRecPwdKeyDailyNumber = false;
                        A1161UserRecPwdKeyMonthNumber = (short)(A1161UserRecPwdKeyMonthNumber+1);
                        n1161UserRecPwdKeyMonthNumber = false;
                     }
                  }
                  else
                  {
                     // A different day in the same month and year checks only the monthly limit.
                     // It then moves the last date to today, restarts the daily count at 1 and
                     // raises the monthly count by one.
                     if ( ( DateTimeUtil.Month( A1162UserRecPwdKeyLastDate) == DateTimeUtil.Month( Gx_date) ) && ( DateTimeUtil.Year( A1162UserRecPwdKeyLastDate) == DateTimeUtil.Year( Gx_date) ) )
                     {
                        if ( ! ( A1161UserRecPwdKeyMonthNumber < AV11CacheRepository.gxTpr_Userrecoverypasswordkeymonthlymaximum ) )
                        {
                           AV20Error = new SdtErrorSDT(context);
                           AV20Error.gxTpr_Code = 26;
                           AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code));
                           AV29Errors.Add(AV20Error, 0);
                        }
                        else
                        {
                           A1162UserRecPwdKeyLastDate = Gx_date;
                           n1162UserRecPwdKeyLastDate = false;
                           A1160UserRecPwdKeyDailyNumber = 1;
                           n1160UserRecPwdKeyDailyNumber = false;
                           A1161UserRecPwdKeyMonthNumber = (short)(A1161UserRecPwdKeyMonthNumber+1);
                           n1161UserRecPwdKeyMonthNumber = false;
                        }
                     }
                     else
                     {
                        // A new month or year restarts everything: the last date becomes today and
                        // both counts become 1.
                        A1162UserRecPwdKeyLastDate = Gx_date;
                        n1162UserRecPwdKeyLastDate = false;
                        A1160UserRecPwdKeyDailyNumber = 1;
                        n1160UserRecPwdKeyDailyNumber = false;
                        A1161UserRecPwdKeyMonthNumber = 1;
                        n1161UserRecPwdKeyMonthNumber = false;
                     }
                  }
                  // A key is generated only when no limit was hit. The counters are written by
                  // P000S3 below either way, but the final commit happens only when the error list
                  // is empty.
                  if ( AV29Errors.Count == 0 )
                  {
                     GXt_char1 = AV10String;
                     new gamgenerateuserkey(context ).execute( AV11CacheRepository, out  GXt_char1) ;
                     AV10String = GXt_char1;
                     A256UserRecPwdKey = AV10String;
                     n256UserRecPwdKey = false;
                     // The expiry is AV32Now plus 60 times the repository's key timeout setting;
                     // for example, a timeout of 30 passes 1800 to TAdd.
                     A500UserRecPwdKeyExp = DateTimeUtil.TAdd( AV32Now, 60*AV11CacheRepository.gxTpr_Userrecoverypasswordkeytimeout);
                     n500UserRecPwdKeyExp = false;
                  }
               }
               else if ( StringUtil.StrCmp(AV15RecoveryType, "Question") == 0 )
               {
               }
            }
            else
            {
               AV20Error = new SdtErrorSDT(context);
               AV20Error.gxTpr_Code = 26;
               AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code));
               AV29Errors.Add(AV20Error, 0);
            }
            /* Using cursor P000S3 */
            pr_default.execute(1, new Object[] {A51UserPwd, n1102UserPwdEncryption, A1102UserPwdEncryption, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A56UserChgPwdNexLog, n256UserRecPwdKey, A256UserRecPwdKey, n500UserRecPwdKeyExp, A500UserRecPwdKeyExp, n1162UserRecPwdKeyLastDate, A1162UserRecPwdKeyLastDate, n1160UserRecPwdKeyDailyNumber, A1160UserRecPwdKeyDailyNumber, n1161UserRecPwdKeyMonthNumber, A1161UserRecPwdKeyMonthNumber, A286UserGUID});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("User");
            if (true) break;
         }
         pr_default.close(0);
         // No row matched the GUID and namespace, which gives code 8, the same as for a blank
         // GUID.
         if ( AV34GXLvl49 == 0 )
         {
            AV20Error = new SdtErrorSDT(context);
            AV20Error.gxTpr_Code = 8;
            AV20Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV20Error.gxTpr_Code));
            AV29Errors.Add(AV20Error, 0);
         }
         // The commit depends on the whole error list, so any error recorded above leaves the
         // update uncommitted.
         if ( AV29Errors.Count == 0 )
         {
            context.CommitDataStores("userrecoverpassword",pr_default);
         }
      }

      /// <summary>
      /// Closes cursors, and closes connections only for a top-level instance; nested calls leave
      /// the connections to the caller.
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
      /// Resets every field before a run. The P000S2 arrays are the one-element buffers that the
      /// data store provider fills, listed in the same order that getResults writes its columns.
      /// </summary>
      public override void initialize( )
      {
         AV10String = "";
         AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV32Now = (DateTime)(DateTime.MinValue);
         AV33MasterAuthRepositoryGUID = "";
         AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV20Error = new SdtErrorSDT(context);
         P000S2_A1040UserIsDevice = new bool[] {false} ;
         P000S2_A39UserIsDlt = new bool[] {false} ;
         P000S2_A437UserNameSpace = new string[] {""} ;
         P000S2_A286UserGUID = new string[] {""} ;
         P000S2_A59UserIsBlk = new bool[] {false} ;
         P000S2_A53UserIsAct = new bool[] {false} ;
         P000S2_A57UserNotChgPwd = new bool[] {false} ;
         P000S2_A51UserPwd = new string[] {""} ;
         P000S2_A1102UserPwdEncryption = new string[] {""} ;
         P000S2_n1102UserPwdEncryption = new bool[] {false} ;
         P000S2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P000S2_n52UserDateLastChgPwd = new bool[] {false} ;
         P000S2_A56UserChgPwdNexLog = new bool[] {false} ;
         P000S2_A256UserRecPwdKey = new string[] {""} ;
         P000S2_n256UserRecPwdKey = new bool[] {false} ;
         P000S2_A500UserRecPwdKeyExp = new DateTime[] {DateTime.MinValue} ;
         P000S2_n500UserRecPwdKeyExp = new bool[] {false} ;
         P000S2_A1162UserRecPwdKeyLastDate = new DateTime[] {DateTime.MinValue} ;
         P000S2_n1162UserRecPwdKeyLastDate = new bool[] {false} ;
         P000S2_A1160UserRecPwdKeyDailyNumber = new short[1] ;
         P000S2_n1160UserRecPwdKeyDailyNumber = new bool[] {false} ;
         P000S2_A1161UserRecPwdKeyMonthNumber = new short[1] ;
         P000S2_n1161UserRecPwdKeyMonthNumber = new bool[] {false} ;
         A437UserNameSpace = "";
         A286UserGUID = "";
         A51UserPwd = "";
         A1102UserPwdEncryption = "";
         A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
         A256UserRecPwdKey = "";
         A500UserRecPwdKeyExp = (DateTime)(DateTime.MinValue);
         A1162UserRecPwdKeyLastDate = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         Gx_date = DateTime.MinValue;
         GXt_char1 = "";
         pr_gam = new DataStoreProvider(context, new GeneXus.Security.API.userrecoverpassword__gam(),
            new Object[][] {
            }
         );
         // Cursor 0 gets the P000S2 result buffers; cursor 1 is the update and needs none.
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.userrecoverpassword__default(),
            new Object[][] {
                new Object[] {
               P000S2_A1040UserIsDevice, P000S2_A39UserIsDlt, P000S2_A437UserNameSpace, P000S2_A286UserGUID, P000S2_A59UserIsBlk, P000S2_A53UserIsAct, P000S2_A57UserNotChgPwd, P000S2_A51UserPwd, P000S2_A1102UserPwdEncryption, P000S2_n1102UserPwdEncryption,
               P000S2_A52UserDateLastChgPwd, P000S2_n52UserDateLastChgPwd, P000S2_A56UserChgPwdNexLog, P000S2_A256UserRecPwdKey, P000S2_n256UserRecPwdKey, P000S2_A500UserRecPwdKeyExp, P000S2_n500UserRecPwdKeyExp, P000S2_A1162UserRecPwdKeyLastDate, P000S2_n1162UserRecPwdKeyLastDate, P000S2_A1160UserRecPwdKeyDailyNumber,
               P000S2_n1160UserRecPwdKeyDailyNumber, P000S2_A1161UserRecPwdKeyMonthNumber, P000S2_n1161UserRecPwdKeyMonthNumber
               }
               , new Object[] {
               }
            }
         );
         // Gx_date holds today's date from the context and drives the day and month comparisons in
         // S111.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
      }

      /// <summary>
      /// Set to 1 once P000S2 yields a row; if it is still 0 afterwards, the user was not found.
      /// </summary>
      private short AV34GXLvl49 ;
      private short A1160UserRecPwdKeyDailyNumber ;
      private short A1161UserRecPwdKeyMonthNumber ;
      private string AV15RecoveryType ;
      private string AV10String ;
      private string AV33MasterAuthRepositoryGUID ;
      private string A437UserNameSpace ;
      private string A286UserGUID ;
      private string A51UserPwd ;
      private string A1102UserPwdEncryption ;
      private string A256UserRecPwdKey ;
      private string GXt_char1 ;
      private DateTime AV32Now ;
      private DateTime A52UserDateLastChgPwd ;
      private DateTime A500UserRecPwdKeyExp ;
      private DateTime GXt_dtime2 ;
      private DateTime A1162UserRecPwdKeyLastDate ;
      private DateTime Gx_date ;
      private bool AV31isValidAuthType ;
      private bool returnInSub ;
      private bool A1040UserIsDevice ;
      private bool A39UserIsDlt ;
      private bool A59UserIsBlk ;
      private bool A53UserIsAct ;
      private bool A57UserNotChgPwd ;
      private bool n1102UserPwdEncryption ;
      private bool n52UserDateLastChgPwd ;
      private bool A56UserChgPwdNexLog ;
      private bool n256UserRecPwdKey ;
      private bool n500UserRecPwdKeyExp ;
      private bool n1162UserRecPwdKeyLastDate ;
      private bool n1160UserRecPwdKeyDailyNumber ;
      private bool n1161UserRecPwdKeyMonthNumber ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP3_String ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private IDataStoreProvider pr_gam ;
      private IDataStoreProvider pr_default ;
      private bool[] P000S2_A1040UserIsDevice ;
      private bool[] P000S2_A39UserIsDlt ;
      private string[] P000S2_A437UserNameSpace ;
      private string[] P000S2_A286UserGUID ;
      private bool[] P000S2_A59UserIsBlk ;
      private bool[] P000S2_A53UserIsAct ;
      private bool[] P000S2_A57UserNotChgPwd ;
      private string[] P000S2_A51UserPwd ;
      private string[] P000S2_A1102UserPwdEncryption ;
      private bool[] P000S2_n1102UserPwdEncryption ;
      private DateTime[] P000S2_A52UserDateLastChgPwd ;
      private bool[] P000S2_n52UserDateLastChgPwd ;
      private bool[] P000S2_A56UserChgPwdNexLog ;
      private string[] P000S2_A256UserRecPwdKey ;
      private bool[] P000S2_n256UserRecPwdKey ;
      private DateTime[] P000S2_A500UserRecPwdKeyExp ;
      private bool[] P000S2_n500UserRecPwdKeyExp ;
      private DateTime[] P000S2_A1162UserRecPwdKeyLastDate ;
      private bool[] P000S2_n1162UserRecPwdKeyLastDate ;
      private short[] P000S2_A1160UserRecPwdKeyDailyNumber ;
      private bool[] P000S2_n1160UserRecPwdKeyDailyNumber ;
      private short[] P000S2_A1161UserRecPwdKeyMonthNumber ;
      private bool[] P000S2_n1161UserRecPwdKeyMonthNumber ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtUserSDT AV30User ;
      private GXBaseCollection<SdtErrorSDT> AV29Errors ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private SdtErrorSDT AV20Error ;
   }

   /// <summary>
   /// Helper for the GAM data store that defines no cursors, so pr_gam never runs a statement in
   /// this procedure.
   /// </summary>
   public class userrecoverpassword__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[0];
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      private static CursorDef[] def ;
   }

   /// <summary>
   /// Helper for the Gam data store with the two statements S111 uses; the definitions are built
   /// once into a static array.
   /// </summary>
   public class userrecoverpassword__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000S2 ;
            prmP000S2 = new Object[] {
            new ParDef("AV30User__Guid",GXType.VarChar,40,0){ AddAtt=true, ChkEmpty=true} ,
            new ParDef("AV11CacheRepository__Namespace",GXType.VarChar,60,0){ AddAtt=true}
            } ;
            Object[] prmP000S3 ;
            // Parameters are in the same order as the values S111 passes to cursor 1: each
            // nullable column takes its null flag followed by its value, and UserGUID comes last
            // for the WHERE clause.
            prmP000S3 = new Object[] {
            new ParDef("UserPwd",GXType.VarChar,256,0){ AddAtt=true} ,
            new ParDef("UserPwdEncryption",GXType.VarChar,20,0){ Nullable=true} ,
            new ParDef("UserDateLastChgPwd",GXType.DateTime,8,5){ Nullable=true} ,
            new ParDef("UserChgPwdNexLog",GXType.Boolean,4,0){ AddAtt=true} ,
            new ParDef("UserRecPwdKey",GXType.VarChar,256,0){ Nullable=true} ,
            new ParDef("UserRecPwdKeyExp",GXType.DateTime,8,5){ Nullable=true} ,
            new ParDef("UserRecPwdKeyLastDate",GXType.Date,10,5){ Nullable=true} ,
            new ParDef("UserRecPwdKeyDailyNumber",GXType.Int16,4,0){ Nullable=true} ,
            new ParDef("UserRecPwdKeyMonthNumber",GXType.Int16,4,0){ Nullable=true} ,
            new ParDef("UserGUID",GXType.VarChar,40,0){ Fld=true}
            } ;
            // The select uses FOR UPDATE on User and UserOAuth, so the counters and the password
            // are read and changed inside one transaction.
            def= new CursorDef[] {
                new CursorDef("P000S2", "SELECT UserIsDevice, UserIsDlt, UserNameSpace, UserGUID, UserIsBlk, UserIsAct, UserNotChgPwd, UserPwd, UserPwdEncryption, UserDateLastChgPwd, UserChgPwdNexLog, UserRecPwdKey, UserRecPwdKeyExp, UserRecPwdKeyLastDate, UserRecPwdKeyDailyNumber, UserRecPwdKeyMonthNumber FROM \"User\" WHERE UserGUID = ( :AV30User__Guid) and UserNameSpace = ( :AV11CacheRepository__Namespace) ORDER BY UserGUID, UserNameSpace  FOR UPDATE OF \"User\", \"UserOAuth\"",true, GxErrorMask.GX_NOMASK, false, this,prmP000S2,1,0,true,false )
               ,new CursorDef("P000S3", "UPDATE \"User\" SET UserPwd=:UserPwd, UserPwdEncryption=:UserPwdEncryption, UserDateLastChgPwd=:UserDateLastChgPwd, UserChgPwdNexLog=:UserChgPwdNexLog, UserRecPwdKey=:UserRecPwdKey, UserRecPwdKeyExp=:UserRecPwdKeyExp, UserRecPwdKeyLastDate=:UserRecPwdKeyLastDate, UserRecPwdKeyDailyNumber=:UserRecPwdKeyDailyNumber, UserRecPwdKeyMonthNumber=:UserRecPwdKeyMonthNumber  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK, prmP000S3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Copies the sixteen P000S2 columns into buf in the order that initialize registered
         // them. Each nullable column's wasNull flag follows its value, giving 23 entries in all.
         switch ( cursor )
         {
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 256);
                  ((string[]) buf[8])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((bool[]) buf[12])[0] = rslt.getBool(11);
                  ((string[]) buf[13])[0] = rslt.getString(12, 256);
                  ((bool[]) buf[14])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[16])[0] = rslt.wasNull(13);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDate(14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(14);
                  ((short[]) buf[19])[0] = rslt.getShort(15);
                  ((bool[]) buf[20])[0] = rslt.wasNull(15);
                  ((short[]) buf[21])[0] = rslt.getShort(16);
                  ((bool[]) buf[22])[0] = rslt.wasNull(16);
                  break;
         }
      }

      /// <summary>
      /// This is the same data store name that the procedure binds to dsDefault.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "Gam";
      }

      private static CursorDef[] def ;
   }

}
