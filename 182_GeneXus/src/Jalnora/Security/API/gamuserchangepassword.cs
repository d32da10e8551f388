/*
 * Changes a user's password when the user's authentication type is "GAMLocal", and reports the
 * outcome as a success flag plus a collection of error entries. Each entry point copies its
 * arguments into fields, then initialize allocates buffers and the cursor provider, then
 * executePrivate runs the work and cleanup. executePrivate validates the authentication type and
 * calls S111. S111 reads the user row through cursor 0, checks the stored hash, merges
 * password-policy errors and writes the row back through cursor 1. All state is held in instance
 * fields, so a single instance is not meant for overlapping calls.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Application;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Threading;
using System.Web;
namespace Jalnora.Security.API {
   public class gamuserchangepassword : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain is true, so cleanup also closes
      /// the connections this instance opened.
      /// </summary>
      public gamuserchangepassword( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gamuserchangepassword( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate, because it allocates the cursor buffers and
      /// pr_default that S111 reads from.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtUserSDT aP1_User ,
                           string aP2_UserPassword ,
                           string aP3_UserPasswordNew ,
                           out bool aP4_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV19User = aP1_User;
         this.AV24UserPassword = aP2_UserPassword;
         this.AV25UserPasswordNew = aP3_UserPasswordNew;
         this.AV14isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP4_isOK=this.AV14isOK;
         aP5_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Runs the same sequence as execute but returns the error collection, with the success flag
      /// coming back through aP4_isOK.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtUserSDT aP1_User ,
                                                       string aP2_UserPassword ,
                                                       string aP3_UserPasswordNew ,
                                                       out bool aP4_isOK )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV19User = aP1_User;
         this.AV24UserPassword = aP2_UserPassword;
         this.AV25UserPasswordNew = aP3_UserPasswordNew;
         this.AV14isOK = false ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP4_isOK=this.AV14isOK;
         aP5_Errors=this.AV12Errors;
         return AV12Errors ;
      }

      /// <summary>
      /// Copies the inputs to a fresh instance and queues its executePrivate on the thread pool,
      /// then returns at once. The out values are read from this instance's fields, not from the
      /// queued run.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtUserSDT aP1_User ,
                                 string aP2_UserPassword ,
                                 string aP3_UserPasswordNew ,
                                 out bool aP4_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         gamuserchangepassword objgamuserchangepassword;
         objgamuserchangepassword = new gamuserchangepassword();
         objgamuserchangepassword.AV10CacheRepository = aP0_CacheRepository;
         objgamuserchangepassword.AV19User = aP1_User;
         objgamuserchangepassword.AV24UserPassword = aP2_UserPassword;
         objgamuserchangepassword.AV25UserPasswordNew = aP3_UserPasswordNew;
         objgamuserchangepassword.AV14isOK = false ;
         objgamuserchangepassword.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamuserchangepassword.context.SetSubmitInitialConfig(context);
         objgamuserchangepassword.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamuserchangepassword);
         aP4_isOK=this.AV14isOK;
         aP5_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Runs on the worker thread; any exception is written to the event log and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamuserchangepassword)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Clears earlier results first, so a repeated call on the same instance starts with no
      /// errors and isOK false.
      /// </summary>
      void executePrivate( )
      {
         AV14isOK = false;
         AV12Errors.Clear();
         // Looks up the user's authentication type name in the cache repository.
         // AV27isValidAuthType false leads to error code 3, and S111 is not run.
         new gamvalidrepositoryauthenticationtype(context ).execute(  AV10CacheRepository,  AV19User.gxTpr_Authenticationtypename, out  AV8AuthenticationType, out  AV27isValidAuthType) ;
         if ( AV27isValidAuthType )
         {
            // Only the "GAMLocal" type is handled here; any other valid type adds error code 35.
            if ( StringUtil.StrCmp(AV8AuthenticationType.gxTpr_Type, "GAMLocal") == 0 )
            {
               /* Execute user subroutine: 'CHANGEPASSWORDLOCAL' */
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  if (true) return;
               }
            }
            else
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 35;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 3;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         // Runs on the non-early paths as well, so connections are closed when this instance owns
         // them.
         cleanup();
      }

      /// <summary>
      /// Error codes added here are 26 when the account does not accept a change, and 11 when the
      /// current password hash does not match or no qualifying row is found. Password-policy errors
      /// are also merged in.
      /// </summary>
      protected void S111( )
      {
         /* 'CHANGEPASSWORDLOCAL' Routine */
         AV31GXLvl38 = 0;
         /* Using cursor P00HV2 */
         pr_default.execute(0, new Object[] {AV19User.gxTpr_Guid, AV19User.gxTpr_Guid, AV10CacheRepository.gxTpr_Namespace});
         // A status of 101 ends the read. The unconditional break at the bottom means at most one
         // row is ever processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1040UserIsDevice = P00HV2_A1040UserIsDevice[0];
            A39UserIsDlt = P00HV2_A39UserIsDlt[0];
            A437UserNameSpace = P00HV2_A437UserNameSpace[0];
            A286UserGUID = P00HV2_A286UserGUID[0];
            A59UserIsBlk = P00HV2_A59UserIsBlk[0];
            A53UserIsAct = P00HV2_A53UserIsAct[0];
            A57UserNotChgPwd = P00HV2_A57UserNotChgPwd[0];
            A1102UserPwdEncryption = P00HV2_A1102UserPwdEncryption[0];
            n1102UserPwdEncryption = P00HV2_n1102UserPwdEncryption[0];
            A51UserPwd = P00HV2_A51UserPwd[0];
            A52UserDateLastChgPwd = P00HV2_A52UserDateLastChgPwd[0];
            n52UserDateLastChgPwd = P00HV2_n52UserDateLastChgPwd[0];
            A56UserChgPwdNexLog = P00HV2_A56UserChgPwdNexLog[0];
            // The namespace, deleted and device checks are applied in code on the fetched row. A
            // row failing any of them leaves AV31GXLvl38 at 0.
            if ( StringUtil.StrCmp(A437UserNameSpace, AV10CacheRepository.gxTpr_Namespace) == 0 )
            {
               if ( ! A39UserIsDlt )
               {
                  if ( ! A1040UserIsDevice )
                  {
                     // Records that a qualifying user row exists, which suppresses the not-found
                     // error after the loop.
                     AV31GXLvl38 = 1;
                     // A change requires that the change is not disallowed for the user, the user
                     // is active and the user is not blocked. Otherwise error 26 is added.
                     if ( ! A57UserNotChgPwd && A53UserIsAct && ! A59UserIsBlk )
                     {
                        // An empty, blank or null stored algorithm name falls back to "sh5", so
                        // legacy rows without a value are still verified.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) || P00HV2_n1102UserPwdEncryption[0] )
                        {
                           AV28UserPwdEncription = "sh5";
                        }
                        else
                        {
                           AV28UserPwdEncription = A1102UserPwdEncryption;
                        }
                        GXt_char1 = AV26UserPwd;
                        // The hash input is the trimmed GUID followed by the trimmed password. For
                        // example, GUID "ab1 " and password " pw" give "ab1pw", so surrounding
                        // spaces in the typed password are ignored.
                        new gamhash(context ).execute(  AV28UserPwdEncription,  StringUtil.Trim( A286UserGUID)+ StringUtil.Trim( AV24UserPassword), out  GXt_char1) ;
                        AV26UserPwd = GXt_char1;
                        // Stored and computed hashes are compared as strings. A mismatch adds
                        // error 11.
                        if ( StringUtil.StrCmp(A51UserPwd, AV26UserPwd) == 0 )
                        {
                           // The policy check only runs after the current password is verified. It
                           // receives the old hash and last-change date, and its errors are
                           // appended to AV12Errors.
                           new gamvalidpasswordpolicy(context ).execute(  AV10CacheRepository,  AV17SecPolId,  A286UserGUID,  A52UserDateLastChgPwd,  AV25UserPasswordNew,  A51UserPwd, out  AV13Errors2) ;
                           new gamconcaterrors(context ).execute( ref  AV12Errors,  AV13Errors2) ;
                           // AV12Errors was cleared at the start of executePrivate, so any entry
                           // here came from the policy check.
                           if ( AV12Errors.Count == 0 )
                           {
                              GXt_char1 = A51UserPwd;
                              // The new password is always hashed with "sh5", whatever algorithm
                              // the row used before. The stored algorithm name is set to match, so
                              // the next verification at 180-186 uses it.
                              new gamhash(context ).execute(  "sh5",  StringUtil.Trim( A286UserGUID)+ StringUtil.Trim( AV25UserPasswordNew), out  GXt_char1) ;
                              A51UserPwd = GXt_char1;
                              A1102UserPwdEncryption = "sh5";
                              n1102UserPwdEncryption = false;
                              // Clearing the n-flags makes the encryption name and change date be
                              // written as values rather than nulls. The change-at-next-login flag
                              // is reset.
                              A52UserDateLastChgPwd = DateTimeUtil.Now( context);
                              n52UserDateLastChgPwd = false;
                              A56UserChgPwdNexLog = false;
                           }
                        }
                        else
                        {
                           AV11Error = new SdtErrorSDT(context);
                           AV11Error.gxTpr_Code = 11;
                           AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                           AV12Errors.Add(AV11Error, 0);
                        }
                     }
                     else
                     {
                        AV11Error = new SdtErrorSDT(context);
                        AV11Error.gxTpr_Code = 26;
                        AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
                        AV12Errors.Add(AV11Error, 0);
                     }
                     /* Using cursor P00HV3 */
                     pr_default.execute(1, new Object[] {n1102UserPwdEncryption, A1102UserPwdEncryption, A51UserPwd, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A56UserChgPwdNexLog, A286UserGUID});
                     pr_default.close(1);
                     // Marks cached "User" data in the Default store as updated after the write.
                     dsDefault.SmartCacheProvider.SetUpdated("User") ;
                  }
               }
            }
            if (true) break;
         }
         pr_default.close(0);
         // A missing or non-qualifying user gives the same code 11 as a wrong current password.
         if ( AV31GXLvl38 == 0 )
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 11;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         // Success is derived only from the error collection being empty after every step.
         if ( AV12Errors.Count == 0 )
         {
            AV14isOK = true;
         }
      }

      /// <summary>
      /// Called at the end of executePrivate; connections are closed only when IsMain is true.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The one-element arrays are the receive buffers for cursor 0. S111 reads element 0 of each
      /// after every fetch.
      /// </summary>
      public override void initialize( )
      {
         AV8AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV11Error = new SdtErrorSDT(context);
         scmdbuf = "";
         P00HV2_A1040UserIsDevice = new bool[] {false} ;
         P00HV2_A39UserIsDlt = new bool[] {false} ;
         P00HV2_A437UserNameSpace = new string[] {""} ;
         P00HV2_A286UserGUID = new string[] {""} ;
         P00HV2_A59UserIsBlk = new bool[] {false} ;
         P00HV2_A53UserIsAct = new bool[] {false} ;
         P00HV2_A57UserNotChgPwd = new bool[] {false} ;
         P00HV2_A1102UserPwdEncryption = new string[] {""} ;
         P00HV2_n1102UserPwdEncryption = new bool[] {false} ;
         P00HV2_A51UserPwd = new string[] {""} ;
         P00HV2_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00HV2_n52UserDateLastChgPwd = new bool[] {false} ;
         P00HV2_A56UserChgPwdNexLog = new bool[] {false} ;
         A437UserNameSpace = "";
         A286UserGUID = "";
         A1102UserPwdEncryption = "";
         A51UserPwd = "";
         A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
         AV28UserPwdEncription = "";
         AV26UserPwd = "";
         AV13Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         GXt_char1 = "";
         // Cursor 0's buffers are listed in the same order as the columns are read in S111, so the
         // order must stay in step. Cursor 1 has no output buffers.
         pr_default = new DataStoreProvider(context, new gamuserchangepassword__default(),
            new Object[][] {
                new Object[] {
               P00HV2_A1040UserIsDevice, P00HV2_A39UserIsDlt, P00HV2_A437UserNameSpace, P00HV2_A286UserGUID, P00HV2_A59UserIsBlk, P00HV2_A53UserIsAct, P00HV2_A57UserNotChgPwd, P00HV2_A1102UserPwdEncryption, P00HV2_n1102UserPwdEncryption, P00HV2_A51UserPwd,
               P00HV2_A52UserDateLastChgPwd, P00HV2_n52UserDateLastChgPwd, P00HV2_A56UserChgPwdNexLog
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 until S111 finds a qualifying user row, then 1.
      /// </summary>
      private short AV31GXLvl38 ;
      private int AV17SecPolId ;
      private string AV24UserPassword ;
      private string AV25UserPasswordNew ;
      private string scmdbuf ;
      private string A437UserNameSpace ;
      private string A286UserGUID ;
      private string A1102UserPwdEncryption ;
      private string A51UserPwd ;
      private string AV28UserPwdEncription ;
      private string AV26UserPwd ;
      private string GXt_char1 ;
      private DateTime A52UserDateLastChgPwd ;
      private bool AV14isOK ;
      private bool AV27isValidAuthType ;
      private bool returnInSub ;
      private bool A1040UserIsDevice ;
      private bool A39UserIsDlt ;
      private bool A59UserIsBlk ;
      private bool A53UserIsAct ;
      private bool A57UserNotChgPwd ;
      /// <summary>
      /// True when the matching column value is null; cursor 1 receives these alongside the values.
      /// </summary>
      private bool n1102UserPwdEncryption ;
      private bool n52UserDateLastChgPwd ;
      private bool A56UserChgPwdNexLog ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private bool[] P00HV2_A1040UserIsDevice ;
      private bool[] P00HV2_A39UserIsDlt ;
      private string[] P00HV2_A437UserNameSpace ;
      private string[] P00HV2_A286UserGUID ;
      private bool[] P00HV2_A59UserIsBlk ;
      private bool[] P00HV2_A53UserIsAct ;
      private bool[] P00HV2_A57UserNotChgPwd ;
      private string[] P00HV2_A1102UserPwdEncryption ;
      private bool[] P00HV2_n1102UserPwdEncryption ;
      private string[] P00HV2_A51UserPwd ;
      private DateTime[] P00HV2_A52UserDateLastChgPwd ;
      private bool[] P00HV2_n52UserDateLastChgPwd ;
      private bool[] P00HV2_A56UserChgPwdNexLog ;
      private bool aP4_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors2 ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheRepository_Authentication AV8AuthenticationType ;
      private SdtErrorSDT AV11Error ;
      private SdtUserSDT AV19User ;
   }

}
