/*
 * Authenticates a device against an application client and, on success, returns OAuth access and
 * refresh tokens for a device user. The execute, executeUdp and executeSubmit entry points copy
 * the client id and secret into fields, call initialize to build the cursor buffers and data store
 * providers, and then run executePrivate. executePrivate loads the cached repository and validates
 * the client row. It then picks an authentication type, calls S111 to find or create the device
 * user, and asks gamvalidcreategrantaccess for a session. AV18Errors is the one error list that
 * every step checks, though several helper calls replace it through out parameters. Any error left
 * at the end rolls back the default data store and is saved with gamsaverepositoryerror.
 */
using System;
using System.Threading;
using System.Web;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Keeps every value of one login run in instance fields, so two runs on the same instance at
   /// the same time would overwrite each other's state; executeSubmit avoids this by building a
   /// fresh instance.
   /// </summary>
   public class gamlogindevice : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads its data stores, and sets IsMain to true so that cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public gamlogindevice( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Reuses the caller's context and its data stores; IsMain is false, so cleanup leaves the
      /// shared connections open for the caller.
      /// </summary>
      public gamlogindevice( IGxContext context )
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
      /// Before the run, the outputs are reset to an empty authentication object, false and an
      /// empty error list, so a failed run returns those defaults together with whatever errors
      /// were recorded.
      /// </summary>
      public void execute( String aP0_ApplicationClientId ,
                           String aP1_ApplicationSecret ,
                           out SdtGAMOauthAuthentication_out aP2_GAMOauthAuthentication_out ,
                           out bool aP3_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV44ApplicationClientId = aP0_ApplicationClientId;
         this.AV12ApplicationSecret = aP1_ApplicationSecret;
         this.AV20GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         this.AV21isOK = false ;
         this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // initialize has to run before executePrivate because it creates pr_default and the
         // one-slot result arrays that the cursors write into.
         initialize();
         executePrivate();
         aP2_GAMOauthAuthentication_out=this.AV20GAMOauthAuthentication_out;
         aP3_isOK=this.AV21isOK;
         aP4_Errors=this.AV18Errors;
      }

      /// <summary>
      /// Same flow as execute, but the error list is the return value instead of an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_ApplicationClientId ,
                                                       String aP1_ApplicationSecret ,
                                                       out SdtGAMOauthAuthentication_out aP2_GAMOauthAuthentication_out ,
                                                       out bool aP3_isOK )
      {
         this.AV44ApplicationClientId = aP0_ApplicationClientId;
         this.AV12ApplicationSecret = aP1_ApplicationSecret;
         this.AV20GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         this.AV21isOK = false ;
         this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_GAMOauthAuthentication_out=this.AV20GAMOauthAuthentication_out;
         aP3_isOK=this.AV21isOK;
         return AV18Errors ;
      }

      /// <summary>
      /// Queues the login on a thread-pool thread using a separate instance, so the call returns
      /// without waiting for the background run.
      /// </summary>
      public void executeSubmit( String aP0_ApplicationClientId ,
                                 String aP1_ApplicationSecret ,
                                 out SdtGAMOauthAuthentication_out aP2_GAMOauthAuthentication_out ,
                                 out bool aP3_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         gamlogindevice objgamlogindevice;
         // The parameterless constructor gives the background instance its own context and data
         // stores with IsMain true, so its cleanup closes them.
         objgamlogindevice = new gamlogindevice();
         objgamlogindevice.AV44ApplicationClientId = aP0_ApplicationClientId;
         objgamlogindevice.AV12ApplicationSecret = aP1_ApplicationSecret;
         objgamlogindevice.AV20GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         objgamlogindevice.AV21isOK = false ;
         objgamlogindevice.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamlogindevice.context.SetSubmitInitialConfig(context);
         objgamlogindevice.initialize();
         // executePrivateCatch receives the new instance as its state argument and runs
         // executePrivate on that instance, not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamlogindevice);
         aP2_GAMOauthAuthentication_out=this.AV20GAMOauthAuthentication_out;
         aP3_isOK=this.AV21isOK;
         aP4_Errors=this.AV18Errors;
      }

      /// <summary>
      /// Runs on the pool thread; any exception is written to the event log before it is thrown
      /// again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamlogindevice) stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      /// <summary>
      /// Each stage runs only while AV18Errors is empty. The stages are: client check,
      /// authentication type choice, device identity, user lookup or creation in S111, security
      /// policy, and grant. The error list is checked once more at the end to decide on rollback.
      /// </summary>
      private void executePrivate( )
      {
         AV21isOK = false;
         AV25Now = DateTimeUtil.Now( context);
         // Fills AV15CacheRepository, whose Id, Namespace and Enabletracing are used by every
         // later step, and replaces AV18Errors with this call's errors.
         new gamgetrepositoryconnection(context ).execute( ref  AV15CacheRepository, out  AV14CacheConnectionCli, out  AV18Errors) ;
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMLoginDevice ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV44ApplicationClientId);
            // The secret is never traced: a non-blank secret appears as asterisks and a blank one
            // as an empty string.
            context.StatusMessage( "GAMTrace-Parm2:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV12ApplicationSecret)) ? "" : "********"));
         }
         // If the repository could not be loaded, the errors are saved and the run ends before any
         // cursor is opened.
         if ( AV18Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV18Errors) ;
            cleanup();
            return;
         }
         // Stays 0 unless P00C02 returns a row for this repository and client id; the value 0
         // produces error 39 below.
         AV52GXLvl18 = 0;
         /* Using cursor P00C02 */
         pr_default.execute(0, new Object[] {AV15CacheRepository.gxTpr_Id, AV44ApplicationClientId});
         // The break at the end of the body makes this a single-row read: only the first row
         // ordered by RepId and AppCliId is checked.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A748AppIsBaseApplication = P00C02_A748AppIsBaseApplication[0];
            A867AppCliId = P00C02_A867AppCliId[0];
            n867AppCliId = P00C02_n867AppCliId[0];
            A1RepId = P00C02_A1RepId[0];
            A873AppCliRevoked = P00C02_A873AppCliRevoked[0];
            n873AppCliRevoked = P00C02_n873AppCliRevoked[0];
            A868AppCliSecret = P00C02_A868AppCliSecret[0];
            n868AppCliSecret = P00C02_n868AppCliSecret[0];
            A1029AppCliAccessUniqueByUser = P00C02_A1029AppCliAccessUniqueByUser[0];
            A131AppId = P00C02_A131AppId[0];
            A1035AppCliAutoRegAnomymousUser = P00C02_A1035AppCliAutoRegAnomymousUser[0];
            OV9AppCliAccessUniqueByUser = AV9AppCliAccessUniqueByUser;
            AV52GXLvl18 = 1;
            // Only a revoked date equal to DateTime.MinValue counts as not revoked; any other date
            // records error 111 and skips the secret check.
            if ( (DateTime.MinValue==A873AppCliRevoked) )
            {
               // A secret that does not match the stored one records error 116.
               if ( StringUtil.StrCmp(AV12ApplicationSecret, A868AppCliSecret) == 0 )
               {
                  // The access-unique flag and the application id are kept for the grant request,
                  // even when error 169 is then added.
                  AV9AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
                  AV11ApplicationId = A131AppId;
                  // The client row must allow anonymous users to register automatically, because
                  // this login creates the device user on the fly in S111.
                  if ( ! A1035AppCliAutoRegAnomymousUser )
                  {
                     AV17Error = new SdtErrorSDT(context);
                     AV17Error.gxTpr_Code = 169;
                     AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
                     AV18Errors.Add(AV17Error, 0);
                  }
               }
               else
               {
                  AV17Error = new SdtErrorSDT(context);
                  AV17Error.gxTpr_Code = 116;
                  AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
                  AV18Errors.Add(AV17Error, 0);
               }
            }
            else
            {
               AV17Error = new SdtErrorSDT(context);
               AV17Error.gxTpr_Code = 111;
               AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
               AV18Errors.Add(AV17Error, 0);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No client row matched the repository and client id.
         if ( AV52GXLvl18 == 0 )
         {
            AV17Error = new SdtErrorSDT(context);
            AV17Error.gxTpr_Code = 39;
            AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
            AV18Errors.Add(AV17Error, 0);
         }
         if ( AV18Errors.Count == 0 )
         {
            AV28UserAutTypeName = "";
            // Becomes 1 once P00C03 returns an authentication type for the repository.
            AV53GXLvl54 = 0;
            /* Using cursor P00C03 */
            pr_default.execute(1, new Object[] {AV15CacheRepository.gxTpr_Id});
            // Takes the first authentication type in AutTypeName order and keeps its name in
            // lowercase; the break stops after one row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A340AutTypeType = P00C03_A340AutTypeType[0];
               A1RepId = P00C03_A1RepId[0];
               A344AutTypeName = P00C03_A344AutTypeName[0];
               AV53GXLvl54 = 1;
               AV28UserAutTypeName = StringUtil.Lower( A344AutTypeName);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // When the repository has no authentication type, a type named "local" is inserted
            // with function AuthenticationAndRoles and enabled. The insert is committed at once,
            // so the end-of-run rollback cannot undo it.
            if ( AV53GXLvl54 == 0 )
            {
               AV13AuthenticationTypeLocal.gxTpr_Name = "local";
               AV13AuthenticationTypeLocal.gxTpr_Functionid = "AuthenticationAndRoles";
               AV13AuthenticationTypeLocal.gxTpr_Isenable = true;
               // The out parameter replaces AV18Errors with the insert's errors.
               new authenticationtypelocalapi(context ).execute(  "Insert",  AV13AuthenticationTypeLocal, out  AV18Errors) ;
               AV28UserAutTypeName = AV13AuthenticationTypeLocal.gxTpr_Name;
               context.CommitDataStores("gamlogindevice",pr_default);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28UserAutTypeName)) && AV18Errors.Count == 0 )
            {
               GXt_boolean1 = AV48isFromDevice;
               // GXt_boolean1 carries the device flag out of the call; only a call from a device
               // yields a user name.
               new gamaccessfromdevice(context ).execute( out  AV47OauthToken, out  GXt_boolean1) ;
               AV48isFromDevice = GXt_boolean1;
               if ( AV48isFromDevice )
               {
                  // The device id is lowercased before it becomes the user name, so logins from
                  // the same device always produce the same account name.
                  AV45DeviceId = StringUtil.Lower( AV16ClientInformation.gxTpr_Id);
                  if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-DeviceId:"+AV45DeviceId+":");
                  }
                  AV33UserName = StringUtil.Trim( AV45DeviceId);
               }
               else
               {
                  AV33UserName = "";
               }
               // Error 167 covers both a call that is not from a device (the user name is blank)
               // and a device with a blank client id.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV33UserName)) || String.IsNullOrEmpty(StringUtil.RTrim( AV16ClientInformation.gxTpr_Id)) )
               {
                  AV17Error = new SdtErrorSDT(context);
                  AV17Error.gxTpr_Code = 167;
                  AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
                  AV18Errors.Add(AV17Error, 0);
               }
               else
               {
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  if ( AV18Errors.Count == 0 )
                  {
                     // Commits the user lookup or creation and the block-flag update from S111
                     // before the grant, so a later grant failure does not roll them back.
                     context.CommitDataStores("gamlogindevice",pr_default);
                     // Security-policy errors are kept in a separate list and are merged into
                     // AV18Errors only when that list is not empty.
                     new gamgetsecuritypolicy(context ).execute(  AV15CacheRepository,  AV27User.gxTpr_Guid, out  AV26SecurityPolicy, out  AV19ErrorsSecPol) ;
                     if ( AV19ErrorsSecPol.Count == 0 )
                     {
                        // The grant request uses the authentication type, application and
                        // access-unique flag found earlier, plus the GUID of the user that S111
                        // found or created.
                        AV46ValidCreateGrantAccessParSDT.gxTpr_Authenticationtypename = AV28UserAutTypeName;
                        AV46ValidCreateGrantAccessParSDT.gxTpr_Applicationid = AV11ApplicationId;
                        AV46ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser = AV9AppCliAccessUniqueByUser;
                        AV46ValidCreateGrantAccessParSDT.gxTpr_Userguid = AV27User.gxTpr_Guid;
                        AV46ValidCreateGrantAccessParSDT.gxTpr_Externaltoken = AV38ExternalToken;
                        // AV39Session is filled by reference, and AV18Errors is replaced by the
                        // grant's errors.
                        new gamvalidcreategrantaccess(context ).execute(  AV15CacheRepository,  AV26SecurityPolicy,  AV46ValidCreateGrantAccessParSDT, ref  AV39Session, out  AV22IsOKGrant, out  AV18Errors) ;
                        // Success requires both a granted session and a non-blank user GUID. Only
                        // then are the session's tokens, user GUID and scope copied to the output
                        // and isOK set.
                        if ( AV22IsOKGrant && ! String.IsNullOrEmpty(StringUtil.RTrim( AV27User.gxTpr_Guid)) )
                        {
                           AV20GAMOauthAuthentication_out.gxTpr_Access_token = AV39Session.gxTpr_Token;
                           AV20GAMOauthAuthentication_out.gxTpr_Refresh_token = AV39Session.gxTpr_Refreshtoken;
                           AV20GAMOauthAuthentication_out.gxTpr_User_guid = AV39Session.gxTpr_User.gxTpr_Guid;
                           AV20GAMOauthAuthentication_out.gxTpr_Scope = AV39Session.gxTpr_Scope;
                           AV21isOK = true;
                        }
                     }
                     else
                     {
                        new gamconcaterrors(context ).execute( ref  AV18Errors,  AV19ErrorsSecPol) ;
                     }
                  }
               }
            }
         }
         // Rollback only undoes work since the last commit, so the commits after the type insert
         // and after S111 stay in place.
         if ( AV18Errors.Count > 0 )
         {
            context.RollbackDataStores("gamlogindevice",pr_default);
            new gamsaverepositoryerror(context ).execute(  AV18Errors) ;
         }
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&GAMOauthAuthentication_out:"+AV20GAMOauthAuthentication_out.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&isOK......................:"+StringUtil.BoolToStr( AV21isOK));
            context.StatusMessage( "GAMTrace-&Errors....................:"+AV18Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMLoginDevice ====== END !!!");
         }
         // Closes the connections only when this instance owns its context, then ends the run.
         cleanup();
      }

      /// <summary>
      /// Finds the non-deleted device user whose namespace, authentication type and external id
      /// match, then checks its password and block flag. If no non-deleted user matches, it creates
      /// the user and links it to the repository. On return, AV27User holds the user that
      /// executePrivate passes to the security policy and grant calls.
      /// </summary>
      protected void S111( )
      {
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==UserDeviceId ++++++");
         }
         // Builds the login as namespace, type and name joined by backslashes; for example,
         // namespace "ns", type "local" and name "abc" give ns\local\abc.
         AV32UserLogin = StringUtil.Trim( AV15CacheRepository.gxTpr_Namespace) + "\\" + StringUtil.Trim( AV28UserAutTypeName) + "\\" + StringUtil.Trim( AV33UserName);
         AV27User = new SdtUserSDT(context);
         AV27User.gxTpr_Login = StringUtil.Trim( StringUtil.Lower( AV32UserLogin));
         AV27User.gxTpr_Authenticationtypename = AV28UserAutTypeName;
         AV27User.gxTpr_Name = AV33UserName;
         // The password that is hashed and checked is the device user name itself, so no password
         // is sent by the caller.
         AV34UserPassword = AV33UserName;
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&User:"+AV27User.ToJSonString(false));
         }
         // Becomes 1 once a non-deleted matching user is read; while it stays 0, a new device user
         // is created below.
         AV54GXLvl152 = 0;
         /* Using cursor P00C05 */
         pr_default.execute(3, new Object[] {AV15CacheRepository.gxTpr_Namespace, AV28UserAutTypeName, AV33UserName, AV15CacheRepository.gxTpr_Namespace, AV28UserAutTypeName, AV33UserName});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A286UserGUID = P00C05_A286UserGUID[0];
            A437UserNameSpace = P00C05_A437UserNameSpace[0];
            A358UserAutTypeName = P00C05_A358UserAutTypeName[0];
            A40UserName = P00C05_A40UserName[0];
            A39UserIsDlt = P00C05_A39UserIsDlt[0];
            /* Using cursor P00C04 */
            pr_default.execute(2, new Object[] {A286UserGUID});
            if ( (pr_default.getStatus(2) != 101) )
            {
               A39UserIsDlt = P00C04_A39UserIsDlt[0];
               A40UserName = P00C04_A40UserName[0];
               A358UserAutTypeName = P00C04_A358UserAutTypeName[0];
               A437UserNameSpace = P00C04_A437UserNameSpace[0];
               A1040UserIsDevice = P00C04_A1040UserIsDevice[0];
               A59UserIsBlk = P00C04_A59UserIsBlk[0];
               A546UserBlkLastDate = P00C04_A546UserBlkLastDate[0];
               n546UserBlkLastDate = P00C04_n546UserBlkLastDate[0];
               A1102UserPwdEncryption = P00C04_A1102UserPwdEncryption[0];
               n1102UserPwdEncryption = P00C04_n1102UserPwdEncryption[0];
               A286UserGUID = P00C04_A286UserGUID[0];
               A51UserPwd = P00C04_A51UserPwd[0];
               // Deleted users are passed over, and the scan moves to the next match.
               if ( ! A39UserIsDlt )
               {
                  OV31UserIsBlk = AV31UserIsBlk;
                  AV54GXLvl152 = 1;
                  // Only a device user can log in here; a matching user that is not a device
                  // records error 49, and the scan goes on because this branch does not break.
                  if ( A1040UserIsDevice )
                  {
                     AV31UserIsBlk = A59UserIsBlk;
                     // May change the block flag based on the last block date, and replaces
                     // AV18Errors with the check's errors.
                     new gamcheckuserisblocked(context ).execute(  AV15CacheRepository,  A546UserBlkLastDate, ref  AV31UserIsBlk, out  AV18Errors) ;
                     if ( AV31UserIsBlk != A59UserIsBlk )
                     {
                        A59UserIsBlk = AV31UserIsBlk;
                     }
                     if ( AV18Errors.Count == 0 )
                     {
                        // A blank or null encryption name falls back to "sh5", the same name used
                        // when a user is created below.
                        if ( String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) || P00C04_n1102UserPwdEncryption[0] )
                        {
                           AV49UserPwdEncription = "sh5";
                        }
                        else
                        {
                           AV49UserPwdEncription = A1102UserPwdEncryption;
                        }
                        GXt_char2 = AV35UserPwd;
                        // The hash input is the trimmed GUID, then the password, then the GUID
                        // again; for example, GUID "g1" and password "abc" give "g1abcg1".
                        new gamhash(context ).execute(  AV49UserPwdEncription,  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV34UserPassword)+StringUtil.Trim( A286UserGUID), out  GXt_char2) ;
                        AV35UserPwd = GXt_char2;
                        // A matching hash rebuilds AV27User from the stored row so the grant uses
                        // its GUID; a mismatch records error 11.
                        if ( StringUtil.StrCmp(StringUtil.Trim( A51UserPwd), StringUtil.Trim( AV35UserPwd)) == 0 )
                        {
                           AV27User = new SdtUserSDT(context);
                           AV27User.gxTpr_Login = AV32UserLogin;
                           AV27User.gxTpr_Guid = A286UserGUID;
                           AV27User.gxTpr_Namespace = A437UserNameSpace;
                           AV27User.gxTpr_Authenticationtypename = A358UserAutTypeName;
                           AV27User.gxTpr_Name = A40UserName;
                        }
                        else
                        {
                           AV17Error = new SdtErrorSDT(context);
                           AV17Error.gxTpr_Code = 11;
                           AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
                           AV18Errors.Add(AV17Error, 0);
                        }
                     }
                     /* Using cursor P00C06 */
                     pr_default.execute(4, new Object[] {A59UserIsBlk, A286UserGUID});
                     pr_default.close(4);
                     dsDefault.SmartCacheProvider.SetUpdated("User") ;
                     break;
                  }
                  else
                  {
                     AV17Error = new SdtErrorSDT(context);
                     AV17Error.gxTpr_Code = 49;
                     AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
                     AV18Errors.Add(AV17Error, 0);
                     /* Using cursor P00C07 */
                     pr_default.execute(5, new Object[] {A59UserIsBlk, A286UserGUID});
                     pr_default.close(5);
                     dsDefault.SmartCacheProvider.SetUpdated("User") ;
                  }
               }
            }
            // Cursor 2 is closed on each pass so it can be reopened for the next GUID.
            pr_default.close(2);
            pr_default.readNext(3);
         }
         pr_default.close(3);
         pr_default.close(2);
         pr_default.close(2);
         // Reached only when no non-deleted matching user exists; a scan that found only
         // non-device users set the flag and creates nothing.
         if ( AV54GXLvl152 == 0 )
         {
            GXt_char2 = "" ;
            new gamgenerateguid(context ).execute( out  GXt_char2) ;
            AV29UserBC.gxTpr_Userguid = GXt_char2;
            AV29UserBC.gxTpr_Usernamespace = AV15CacheRepository.gxTpr_Namespace;
            AV29UserBC.gxTpr_Userauttypename = AV27User.gxTpr_Authenticationtypename;
            AV29UserBC.gxTpr_Username = StringUtil.Trim( AV27User.gxTpr_Name);
            // The email is the user name followed by the text GetMessage returns for
            // "@nomail.com".
            AV29UserBC.gxTpr_Useremail = StringUtil.Trim( AV33UserName)+context.GetMessage( "@nomail.com", "");
            AV29UserBC.gxTpr_Userextid = AV33UserName;
            AV29UserBC.gxTpr_Userfirstname = AV45DeviceId;
            AV29UserBC.gxTpr_Userlastname = AV45DeviceId;
            AV29UserBC.gxTpr_Usergender = "N";
            // The new account is created active, unblocked, not deleted and marked as a device,
            // with a password that never expires and is not changed at the next login.
            AV29UserBC.gxTpr_Userisblk = false;
            AV29UserBC.gxTpr_Userisdlt = false;
            AV29UserBC.gxTpr_Userisdevice = true;
            AV29UserBC.gxTpr_Userdatareqcomplete = false;
            AV29UserBC.gxTpr_Userdatareqcompletekey = "";
            AV29UserBC.gxTpr_Usernotchgpwd = true;
            AV29UserBC.gxTpr_Userchgpwdnexlog = false;
            AV29UserBC.gxTpr_Userpwdnevexp = true;
            AV29UserBC.gxTpr_Userdatelastchgpwd = AV25Now;
            AV29UserBC.gxTpr_Userisact = true;
            AV29UserBC.gxTpr_Useractdate = (DateTime)(DateTime.MinValue);
            GXt_char2 = "" ;
            // Hashes with the same "sh5" and GUID-password-GUID scheme that the check at login
            // uses, so the next login of this device matches the stored value.
            new gamhash(context ).execute( "sh5",  StringUtil.Trim( AV29UserBC.gxTpr_Userguid)+StringUtil.Trim( AV34UserPassword)+StringUtil.Trim( AV29UserBC.gxTpr_Userguid), out  GXt_char2) ;
            AV29UserBC.gxTpr_Userpwd = GXt_char2;
            AV29UserBC.gxTpr_Userpwdencryption = "sh5";
            if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&UserBC:"+AV29UserBC.ToJSonString(true));
            }
            GXt_char2 = "Insert" ;
            // Inserts the user through the business component; messages and a status flag report
            // the outcome.
            new userbc(context ).execute( ref  AV29UserBC, ref  GXt_char2, ref  AV24Messages, out  AV40StatusBC) ;
            if ( AV40StatusBC )
            {
               // Only after the user insert succeeds are the new GUID set on AV27User and the user
               // linked to the repository.
               AV27User.gxTpr_Guid = AV29UserBC.gxTpr_Userguid;
               AV36UserRepBC.gxTpr_Userguid = AV29UserBC.gxTpr_Userguid;
               AV36UserRepBC.gxTpr_Repid = AV15CacheRepository.gxTpr_Id;
               GXt_char2 = "Insert" ;
               new userrepositorybc(context ).execute( ref  AV36UserRepBC, ref  GXt_char2, ref  AV24Messages, out  AV40StatusBC) ;
               // Each message except duplicateprimarykey becomes error 42 formatted as "id -
               // description", so a link that already exists is not treated as a failure.
               if ( ! AV40StatusBC )
               {
                  AV55GXV1 = 1;
                  while ( AV55GXV1 <= AV24Messages.Count )
                  {
                     AV23Message = ((GeneXus.Utils.SdtMessages_Message)AV24Messages.Item(AV55GXV1));
                     if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV23Message.gxTpr_Id)), "duplicateprimarykey") != 0 )
                     {
                        AV17Error = new SdtErrorSDT(context);
                        AV17Error.gxTpr_Code = 42;
                        AV17Error.gxTpr_Message = StringUtil.Trim( AV23Message.gxTpr_Id) + " - " + StringUtil.Trim( AV23Message.gxTpr_Description);
                        AV18Errors.Add(AV17Error, 0);
                     }
                     AV55GXV1 = (int)(AV55GXV1+1);
                  }
               }
            }
            else
            {
               // Converts the insert messages into the shared error list.
               new gamconcaterrorsmessagesbc(context ).execute( ref  AV18Errors,  AV24Messages) ;
            }
         }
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

      /// <summary>
      /// Has nothing to close, because each cursor is closed right after it is used.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the run's fields and creates the one-slot arrays that getResults writes each
      /// fetched row into. The order of the buffer groups given to pr_default must match cursor
      /// indexes 0 to 5 and the buf positions in gamlogindevice__default.getResults. Cursors 4 and
      /// 5 are updates and get empty groups.
      /// </summary>
      public override void initialize( )
      {
         AV25Now = (DateTime)(DateTime.MinValue) ;
         AV15CacheRepository = new SdtCacheRepository(context) ;
         AV14CacheConnectionCli = new SdtCacheConnectionCli(context) ;
         scmdbuf = "" ;
         P00C02_A748AppIsBaseApplication = new bool[] {false} ;
         P00C02_A867AppCliId = new String[] {""} ;
         P00C02_n867AppCliId = new bool[] {false} ;
         P00C02_A1RepId = new int[1] ;
         P00C02_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         P00C02_n873AppCliRevoked = new bool[] {false} ;
         P00C02_A868AppCliSecret = new String[] {""} ;
         P00C02_n868AppCliSecret = new bool[] {false} ;
         P00C02_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         P00C02_A131AppId = new long[1] ;
         P00C02_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
         A867AppCliId = "" ;
         A873AppCliRevoked = (DateTime)(DateTime.MinValue) ;
         A868AppCliSecret = "" ;
         AV9AppCliAccessUniqueByUser = false ;
         AV17Error = new SdtErrorSDT(context) ;
         AV28UserAutTypeName = "" ;
         P00C03_A340AutTypeType = new String[] {""} ;
         P00C03_A1RepId = new int[1] ;
         P00C03_A344AutTypeName = new String[] {""} ;
         A340AutTypeType = "" ;
         A344AutTypeName = "" ;
         AV13AuthenticationTypeLocal = new SdtAuthenticationTypeLocalSDT(context) ;
         AV47OauthToken = "" ;
         AV45DeviceId = "" ;
         AV16ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context) ;
         AV33UserName = "" ;
         AV27User = new SdtUserSDT(context) ;
         AV26SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         AV19ErrorsSecPol = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         AV46ValidCreateGrantAccessParSDT = new SdtValidCreateGrantAccessParSDT(context) ;
         AV38ExternalToken = "" ;
         AV39Session = new SdtSessionSDT(context) ;
         AV32UserLogin = "" ;
         AV34UserPassword = "" ;
         P00C05_A286UserGUID = new String[] {""} ;
         P00C05_A437UserNameSpace = new String[] {""} ;
         P00C05_A358UserAutTypeName = new String[] {""} ;
         P00C05_A40UserName = new String[] {""} ;
         P00C05_A39UserIsDlt = new bool[] {false} ;
         A286UserGUID = "" ;
         A437UserNameSpace = "" ;
         A358UserAutTypeName = "" ;
         A40UserName = "" ;
         P00C04_A39UserIsDlt = new bool[] {false} ;
         P00C04_A40UserName = new String[] {""} ;
         P00C04_A358UserAutTypeName = new String[] {""} ;
         P00C04_A437UserNameSpace = new String[] {""} ;
         P00C04_A1040UserIsDevice = new bool[] {false} ;
         P00C04_A59UserIsBlk = new bool[] {false} ;
         P00C04_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00C04_n546UserBlkLastDate = new bool[] {false} ;
         P00C04_A1102UserPwdEncryption = new String[] {""} ;
         P00C04_n1102UserPwdEncryption = new bool[] {false} ;
         P00C04_A286UserGUID = new String[] {""} ;
         P00C04_A51UserPwd = new String[] {""} ;
         A546UserBlkLastDate = (DateTime)(DateTime.MinValue) ;
         A1102UserPwdEncryption = "" ;
         A51UserPwd = "" ;
         AV31UserIsBlk = false ;
         AV49UserPwdEncription = "" ;
         AV35UserPwd = "" ;
         AV29UserBC = new SdtUser(context) ;
         A55UserActDate = (DateTime)(DateTime.MinValue) ;
         AV24Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         AV36UserRepBC = new SdtUserRepository(context) ;
         GXt_char2 = "" ;
         AV23Message = new GeneXus.Utils.SdtMessages_Message(context) ;
         // The GAM store has no cursors, so its provider gets no buffer groups.
         pr_gam = new DataStoreProvider(context, new gamlogindevice__gam(),
            new Object[][]{
            }
         );
         pr_default = new DataStoreProvider(context, new gamlogindevice__default(),
            new Object[][]{
            new Object[] {
            P00C02_A748AppIsBaseApplication, P00C02_A867AppCliId, P00C02_n867AppCliId, P00C02_A1RepId, P00C02_A873AppCliRevoked, P00C02_n873AppCliRevoked, P00C02_A868AppCliSecret, P00C02_n868AppCliSecret, P00C02_A1029AppCliAccessUniqueByUser, P00C02_A131AppId,
            P00C02_A1035AppCliAutoRegAnomymousUser
            }
            , new Object[] {
            P00C03_A340AutTypeType, P00C03_A1RepId, P00C03_A344AutTypeName
            }
            , new Object[] {
            P00C04_A39UserIsDlt, P00C04_A40UserName, P00C04_A358UserAutTypeName, P00C04_A437UserNameSpace, P00C04_A1040UserIsDevice, P00C04_A59UserIsBlk, P00C04_A546UserBlkLastDate, P00C04_n546UserBlkLastDate, P00C04_A1102UserPwdEncryption, P00C04_n1102UserPwdEncryption,
            P00C04_A286UserGUID, P00C04_A51UserPwd
            }
            , new Object[] {
            P00C05_A286UserGUID, P00C05_A437UserNameSpace, P00C05_A358UserAutTypeName, P00C05_A40UserName, P00C05_A39UserIsDlt
            }
            , new Object[] {
            }
            , new Object[] {
            }
            }
         );
         // Clears the context error code before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found flags for the client, authentication type and user lookups: each starts at 0 and is
      /// set to 1 when a qualifying row is read.
      /// </summary>
      private short AV52GXLvl18 ;
      private short AV53GXLvl54 ;
      private short AV54GXLvl152 ;
      private int A1RepId ;
      private int AV55GXV1 ;
      private long A131AppId ;
      private long AV11ApplicationId ;
      private String AV44ApplicationClientId ;
      private String AV12ApplicationSecret ;
      private String scmdbuf ;
      private String A867AppCliId ;
      private String A868AppCliSecret ;
      private String AV28UserAutTypeName ;
      private String A340AutTypeType ;
      private String A344AutTypeName ;
      private String AV47OauthToken ;
      private String AV45DeviceId ;
      private String AV34UserPassword ;
      private String A286UserGUID ;
      private String A437UserNameSpace ;
      private String A358UserAutTypeName ;
      private String A1102UserPwdEncryption ;
      private String A51UserPwd ;
      private String AV49UserPwdEncription ;
      private String AV35UserPwd ;
      private String GXt_char2 ;
      private DateTime AV25Now ;
      private DateTime A873AppCliRevoked ;
      private DateTime A546UserBlkLastDate ;
      private DateTime A55UserActDate ;
      private bool AV21isOK ;
      private bool A748AppIsBaseApplication ;
      private bool n867AppCliId ;
      private bool n873AppCliRevoked ;
      private bool n868AppCliSecret ;
      private bool A1029AppCliAccessUniqueByUser ;
      private bool A1035AppCliAutoRegAnomymousUser ;
      private bool OV9AppCliAccessUniqueByUser ;
      private bool AV9AppCliAccessUniqueByUser ;
      private bool AV48isFromDevice ;
      private bool GXt_boolean1 ;
      private bool returnInSub ;
      private bool AV22IsOKGrant ;
      private bool A39UserIsDlt ;
      private bool A1040UserIsDevice ;
      private bool A59UserIsBlk ;
      private bool n546UserBlkLastDate ;
      private bool n1102UserPwdEncryption ;
      private bool OV31UserIsBlk ;
      private bool AV31UserIsBlk ;
      private bool AV40StatusBC ;
      private String AV38ExternalToken ;
      private String AV33UserName ;
      private String AV32UserLogin ;
      private String A40UserName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-slot buffers filled by the default data store on each fetch; the matching A fields
      /// copy them right after.
      /// </summary>
      private bool[] P00C02_A748AppIsBaseApplication ;
      private String[] P00C02_A867AppCliId ;
      private bool[] P00C02_n867AppCliId ;
      private int[] P00C02_A1RepId ;
      private DateTime[] P00C02_A873AppCliRevoked ;
      private bool[] P00C02_n873AppCliRevoked ;
      private String[] P00C02_A868AppCliSecret ;
      private bool[] P00C02_n868AppCliSecret ;
      private bool[] P00C02_A1029AppCliAccessUniqueByUser ;
      private long[] P00C02_A131AppId ;
      private bool[] P00C02_A1035AppCliAutoRegAnomymousUser ;
      private String[] P00C03_A340AutTypeType ;
      private int[] P00C03_A1RepId ;
      private String[] P00C03_A344AutTypeName ;
      private String[] P00C05_A286UserGUID ;
      private String[] P00C05_A437UserNameSpace ;
      private String[] P00C05_A358UserAutTypeName ;
      private String[] P00C05_A40UserName ;
      private bool[] P00C05_A39UserIsDlt ;
      private bool[] P00C04_A39UserIsDlt ;
      private String[] P00C04_A40UserName ;
      private String[] P00C04_A358UserAutTypeName ;
      private String[] P00C04_A437UserNameSpace ;
      private bool[] P00C04_A1040UserIsDevice ;
      private bool[] P00C04_A59UserIsBlk ;
      private DateTime[] P00C04_A546UserBlkLastDate ;
      private bool[] P00C04_n546UserBlkLastDate ;
      private String[] P00C04_A1102UserPwdEncryption ;
      private bool[] P00C04_n1102UserPwdEncryption ;
      private String[] P00C04_A286UserGUID ;
      private String[] P00C04_A51UserPwd ;
      private SdtGAMOauthAuthentication_out aP2_GAMOauthAuthentication_out ;
      private bool aP3_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// The single error list whose count gates every step; calls with an out error parameter
      /// replace it instead of adding to it.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV18Errors ;
      private GXBaseCollection<SdtErrorSDT> AV19ErrorsSecPol ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV24Messages ;
      private SdtAuthenticationTypeLocalSDT AV13AuthenticationTypeLocal ;
      private SdtCacheConnectionCli AV14CacheConnectionCli ;
      private SdtCacheRepository AV15CacheRepository ;
      private GeneXus.Core.genexus.client.SdtClientInformation AV16ClientInformation ;
      private SdtErrorSDT AV17Error ;
      private SdtGAMOauthAuthentication_out AV20GAMOauthAuthentication_out ;
      private GeneXus.Utils.SdtMessages_Message AV23Message ;
      private SdtSecurityPolicySDT AV26SecurityPolicy ;
      private SdtSessionSDT AV39Session ;
      private SdtUserSDT AV27User ;
      private SdtUser AV29UserBC ;
      private SdtUserRepository AV36UserRepBC ;
      private SdtValidCreateGrantAccessParSDT AV46ValidCreateGrantAccessParSDT ;
   }

}
