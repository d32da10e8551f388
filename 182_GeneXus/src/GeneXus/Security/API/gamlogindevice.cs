/*
 * Authenticates a device against an application found by client id and returns an OAuth-style
 * token set. execute copies the inputs into fields, and initialize resets all working state.
 * ExecutePrivate then loads the cached repository, checks the application's client secret and
 * anonymous auto-registration setting, resolves the local authentication type, and derives a user
 * name from the client device id. S111 looks that name up through cursor 0 of pr_default, verifies
 * the hashed password of an existing device user, or inserts a new user and its repository link.
 * ExecutePrivate then commits and asks gamvalidcreategrantaccess for a session, while AV18Errors
 * gates each step and triggers a rollback and gamsaverepositoryerror at the end.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Procedure object whose working state lives entirely in fields, so a call goes through
   /// execute, executeUdp or executeSubmit, which set the inputs before ExecutePrivate reads them.
   /// </summary>
   public class gamlogindevice : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: builds its own context and loads its data stores, and IsMain true
      /// makes cleanup also close that context's connections.
      /// </summary>
      public gamlogindevice( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         /* Execute user subroutine: DS */
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor used when called from another program: it shares the caller's context, and
      /// IsMain false leaves closing connections to the caller.
      /// </summary>
      public gamlogindevice( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         /* Execute user subroutine: DS */
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Runs the procedure synchronously. Inputs are copied to fields, initialize resets working
      /// state, ExecutePrivate does the work, and the out parameters are read back from the fields
      /// afterwards. isOK is true only when a session was granted.
      /// </summary>
      public void execute( string aP0_ApplicationCliId ,
                           string aP1_ApplicationCliSecret ,
                           out SdtGAMOauthAuthentication_out aP2_GAMOauthAuthentication_out ,
                           out bool aP3_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV53ApplicationCliId = aP0_ApplicationCliId;
         this.AV54ApplicationCliSecret = aP1_ApplicationCliSecret;
         this.AV20GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         this.AV21isOK = false ;
         this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_GAMOauthAuthentication_out=this.AV20GAMOauthAuthentication_out;
         aP3_isOK=this.AV21isOK;
         aP4_Errors=this.AV18Errors;
      }

      /// <summary>
      /// Same as execute, but returns the error collection as the method result; the errors out
      /// argument is written into the private aP4_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ApplicationCliId ,
                                                       string aP1_ApplicationCliSecret ,
                                                       out SdtGAMOauthAuthentication_out aP2_GAMOauthAuthentication_out ,
                                                       out bool aP3_isOK )
      {
         execute(aP0_ApplicationCliId, aP1_ApplicationCliSecret, out aP2_GAMOauthAuthentication_out, out aP3_isOK, out aP4_Errors);
         return AV18Errors ;
      }

      /// <summary>
      /// Hands control to SubmitImpl instead of calling initialize and ExecutePrivate itself; the
      /// out parameters are copied from the fields as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_ApplicationCliId ,
                                 string aP1_ApplicationCliSecret ,
                                 out SdtGAMOauthAuthentication_out aP2_GAMOauthAuthentication_out ,
                                 out bool aP3_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV53ApplicationCliId = aP0_ApplicationCliId;
         this.AV54ApplicationCliSecret = aP1_ApplicationCliSecret;
         this.AV20GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         this.AV21isOK = false ;
         this.AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_GAMOauthAuthentication_out=this.AV20GAMOauthAuthentication_out;
         aP3_isOK=this.AV21isOK;
         aP4_Errors=this.AV18Errors;
      }

      /// <summary>
      /// Each stage runs only while AV18Errors is empty. Several called procedures hand back a new
      /// error collection through out AV18Errors, which then becomes the list checked by the next
      /// stage.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV21isOK = false ;
         // Captured once and later stored as the last-password-change date of a newly created
         // device user.
         AV25Now = DateTimeUtil.Now( context);
         // Loads the cached repository settings (tracing level, namespace, id) that every later
         // step reads; its error output replaces AV18Errors.
         new gamgetrepositoryconnection(context ).execute( ref  AV15CacheRepository, out  AV14CacheConnectionCli, out  AV18Errors) ;
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++"+"GAMLoginDevice ====== START ---") ;
            context.StatusMessage( "GAMTrace-"+"Parm1:"+AV53ApplicationCliId) ;
            // The secret never reaches the trace: a non-blank secret is shown as asterisks and a
            // blank one as an empty string.
            context.StatusMessage( "GAMTrace-"+"Parm2:"+(( StringUtil.Len( StringUtil.RTrim( AV54ApplicationCliSecret)) == 0 ) ? "" : "********")) ;
         }
         // Repository load failed: the errors are saved and the procedure ends without touching
         // application or user data.
         if ( AV18Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV18Errors) ;
            cleanup();
            return  ;
         }
         // A failed application lookup shows up as a non-empty AV18Errors and skips both checks
         // below.
         new gamgetapplicationbyclientid(context ).execute(  AV15CacheRepository,  AV53ApplicationCliId, out  AV52Application, out  AV18Errors) ;
         if ( AV18Errors.Count == 0 )
         {
            // The secret is compared only when one was supplied; a blank or all-space secret skips
            // this check.
            if ( ! ( StringUtil.Len( StringUtil.RTrim( AV54ApplicationCliSecret)) == 0 ) )
            {
               // Compared with StrCmp against the application's stored client secret; any
               // difference adds error code 116.
               if ( StringUtil.StrCmp(AV52Application.gxTpr_Clientsecret, AV54ApplicationCliSecret) != 0 )
               {
                  AV17Error = new SdtErrorSDT(context);
                  AV17Error.gxTpr_Code = 116;
                  AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
                  AV18Errors.Add(AV17Error, 0);
               }
            }
            if ( AV18Errors.Count == 0 )
            {
               // The application must allow anonymous users to be registered automatically, since
               // S111 may create a new device user; otherwise error code 169 is added.
               if ( ! AV52Application.gxTpr_Clientautoregisteranomymoususer )
               {
                  AV17Error = new SdtErrorSDT(context);
                  AV17Error.gxTpr_Code = 169;
                  AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
                  AV18Errors.Add(AV17Error, 0);
               }
            }
         }
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&Errors: "+AV18Errors.ToJSonString(false)) ;
         }
         if ( AV18Errors.Count == 0 )
         {
            // Device users always use the local authentication type; its configured name is looked
            // up in the cache and becomes part of both the login and the user lookup key.
            AV58AutType = "GAMLocal";
            new getauthtypenamegivenauthtypefromcache(context ).execute(  AV15CacheRepository,  AV58AutType, out  AV59UserAuthTypeName, out  AV56isValid) ;
            if ( AV56isValid )
            {
               // Reports through AV48isFromDevice whether the current request comes from a device.
               new gamaccessfromdevice(context ).execute( out  AV47OauthToken, out  AV51AppClientID, out  AV48isFromDevice) ;
               if ( AV48isFromDevice )
               {
                  // Lowercasing maps every casing of a device id to one user name; for example
                  // 'AB12' and 'ab12' both become 'ab12'.
                  AV45DeviceId = StringUtil.Lower( AV16ClientInformation.gxTpr_Id);
                  if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-"+"DeviceId:"+AV45DeviceId+":") ;
                  }
                  AV33UserName = StringUtil.Trim( AV45DeviceId);
               }
               else
               {
                  // Non-device requests get an empty user name, which the check below turns into
                  // error code 167.
                  AV33UserName = "";
               }
               // Error 167 when there is no usable device user name or the client id itself is
               // blank.
               if ( ( StringUtil.Len( StringUtil.RTrim( AV33UserName)) == 0 ) || ( StringUtil.Len( StringUtil.RTrim( AV16ClientInformation.gxTpr_Id)) == 0 ) )
               {
                  AV17Error = new SdtErrorSDT(context);
                  AV17Error.gxTpr_Code = 167;
                  AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
                  AV18Errors.Add(AV17Error, 0);
               }
               else
               {
                  /* Execute user subroutine: 'USER DEVICE' */
                  S111 ();
                  // S111 clears returnInSub at its start; the procedure stops here only if the
                  // subroutine set it.
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
                  if ( AV18Errors.Count == 0 )
                  {
                     // The user insert or block-flag change from S111 is committed before the
                     // grant is attempted, so the rollback at the end does not undo a newly
                     // created device user.
                     context.CommitDataStores( "gamlogindevice",pr_default);
                     // The policy is read for the GUID of the matched or newly created user; its
                     // errors go into a separate collection and are merged into AV18Errors only on
                     // failure.
                     new gamgetsecuritypolicy(context ).execute( AV15CacheRepository,  AV27User.gxTpr_Guid, out  AV26SecurityPolicy, out  AV19ErrorsSecPol) ;
                     if ( AV19ErrorsSecPol.Count == 0 )
                     {
                        // Parameters for the grant: authentication type name, application id, the
                        // application's unique-access-per-user setting and the resolved user.
                        AV46ValidCreateGrantAccessParSDT.gxTpr_Authenticationtypename = AV59UserAuthTypeName;
                        AV46ValidCreateGrantAccessParSDT.gxTpr_Applicationid = AV52Application.gxTpr_Id;
                        AV46ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser = AV52Application.gxTpr_Clientaccessuniquebyuser;
                        AV46ValidCreateGrantAccessParSDT.gxTpr_User = AV27User;
                        // Validates access and fills AV39Session; AV18Errors is replaced by this
                        // call's error output.
                        new gamvalidcreategrantaccess(context ).execute(  AV15CacheRepository,  AV26SecurityPolicy, ref  AV46ValidCreateGrantAccessParSDT, ref  AV39Session, out  AV22IsOKGrant, out  AV18Errors) ;
                        if ( AV22IsOKGrant )
                        {
                           // Maps the session onto the OAuth response (access and refresh tokens,
                           // scope, user GUID) with the fixed token type Bearer; isOK becomes true
                           // only on this path.
                           AV20GAMOauthAuthentication_out.gxTpr_Access_token = AV39Session.gxTpr_Token;
                           AV20GAMOauthAuthentication_out.gxTpr_Token_type = "Bearer";
                           AV20GAMOauthAuthentication_out.gxTpr_Refresh_token = AV39Session.gxTpr_Refreshtoken;
                           AV20GAMOauthAuthentication_out.gxTpr_Scope = AV39Session.gxTpr_Scope;
                           AV20GAMOauthAuthentication_out.gxTpr_User_guid = AV39Session.gxTpr_User.gxTpr_Guid;
                           AV21isOK = true;
                        }
                     }
                     else
                     {
                        // Security-policy errors are appended to AV18Errors so they also trigger
                        // the rollback below.
                        new gamconcaterrors(context ).execute( ref  AV18Errors,  AV19ErrorsSecPol) ;
                     }
                  }
               }
            }
            else
            {
               // The local authentication type could not be resolved: error code 3.
               AV17Error = new SdtErrorSDT(context);
               AV17Error.gxTpr_Code = 3;
               AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
               AV18Errors.Add(AV17Error, 0);
            }
         }
         // Any error rolls back uncommitted work on pr_default and persists the error list through
         // gamsaverepositoryerror.
         if ( AV18Errors.Count > 0 )
         {
            context.RollbackDataStores( "gamlogindevice",pr_default);
            new gamsaverepositoryerror(context ).execute(  AV18Errors) ;
         }
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&GAMOauthAuthentication_out:"+AV20GAMOauthAuthentication_out.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-"+"&isOK......................:"+StringUtil.BoolToStr( AV21isOK)) ;
            context.StatusMessage( "GAMTrace-"+"&Errors....................:"+AV18Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMLoginDevice ====== END !!!") ;
         }
         cleanup();
      }

      /// <summary>
      /// Finds or creates the device user. It composes the login from namespace, authentication
      /// type name and user name, then reads the first user row matching them. It either validates
      /// that row or, when no row exists, inserts a new user and its repository link. AV27User is
      /// left describing the user so ExecutePrivate can use its GUID for the policy and grant.
      /// </summary>
      protected void S111( )
      {
         /* 'USER DEVICE' Routine */
         returnInSub = false;
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"==UserDeviceId ++++++") ;
         }
         new composeuserlogin(context ).execute(  AV15CacheRepository.gxTpr_Namespace,  AV59UserAuthTypeName,  AV33UserName, out  AV32UserLogin) ;
         AV27User = new SdtUserSDT(context);
         AV27User.gxTpr_Login = AV32UserLogin;
         AV27User.gxTpr_Authenticationtypename = AV59UserAuthTypeName;
         AV27User.gxTpr_Name = AV33UserName;
         // The device-derived user name also serves as the password input to the hash, both when
         // checking an existing user and when creating one.
         AV34UserPassword = AV33UserName;
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&User:"+AV27User.ToJSonString(false, true)) ;
         }
         // isUserExist marks a matching device row; AV60GXLvl135 marks that any row matched,
         // device or not, and is what decides whether a new user is inserted.
         AV55isUserExist = false;
         AV60GXLvl135 = 0;
         /* Using cursor P00C02 */
         pr_default.execute(0, new Object[] {AV15CacheRepository.gxTpr_Namespace, AV59UserAuthTypeName, AV33UserName});
         // Status 101 means no more rows; the break at the end of the body limits processing to
         // the first matching row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A39UserIsDlt = P00C02_A39UserIsDlt[0];
            A40UserName = P00C02_A40UserName[0];
            A358UserAutTypeName = P00C02_A358UserAutTypeName[0];
            A437UserNameSpace = P00C02_A437UserNameSpace[0];
            A1040UserIsDevice = P00C02_A1040UserIsDevice[0];
            A286UserGUID = P00C02_A286UserGUID[0];
            A59UserIsBlk = P00C02_A59UserIsBlk[0];
            A546UserBlkLastDate = P00C02_A546UserBlkLastDate[0];
            n546UserBlkLastDate = P00C02_n546UserBlkLastDate[0];
            A1102UserPwdEncryption = P00C02_A1102UserPwdEncryption[0];
            n1102UserPwdEncryption = P00C02_n1102UserPwdEncryption[0];
            A51UserPwd = P00C02_A51UserPwd[0];
            OV57New_UserIsBlk = AV57New_UserIsBlk;
            OV31UserIsBlk = AV31UserIsBlk;
            AV60GXLvl135 = 1;
            // A matching row not flagged as a device gets error code 49; AV60GXLvl135 is already
            // 1, so no new user replaces it.
            if ( A1040UserIsDevice )
            {
               AV55isUserExist = true;
               AV30UserGUID = A286UserGUID;
               AV31UserIsBlk = A59UserIsBlk;
               AV57New_UserIsBlk = AV31UserIsBlk;
               // gamcheckuserisblocked receives the last block date and may change
               // AV57New_UserIsBlk; the stored value stays in AV31UserIsBlk so a change can be
               // detected after the loop.
               new gamcheckuserisblocked(context ).execute(  AV15CacheRepository,  A546UserBlkLastDate, ref  AV57New_UserIsBlk, out  AV18Errors) ;
               if ( AV18Errors.Count == 0 )
               {
                  // A blank or null encryption name falls back to 'sh5', the same algorithm name
                  // used when inserting new users.
                  if ( ( StringUtil.Len( StringUtil.RTrim( A1102UserPwdEncryption)) == 0 ) || P00C02_n1102UserPwdEncryption[0] )
                  {
                     AV49UserPwdEncription = "sh5";
                  }
                  else
                  {
                     AV49UserPwdEncription = A1102UserPwdEncryption;
                  }
                  // Hash input is GUID + password + GUID, each trimmed; for GUID 'g1' and user
                  // name 'abc' the hashed text is 'g1abcg1'.
                  new gamhash(context ).execute( AV49UserPwdEncription, StringUtil.Trim( A286UserGUID) + StringUtil.Trim( AV34UserPassword) + StringUtil.Trim( A286UserGUID), out  AV35UserPwd) ;
                  // On a match AV27User is rebuilt from the stored row, so its GUID and stored
                  // names are used from here on; a mismatch adds error code 11.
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
            }
            else
            {
               AV17Error = new SdtErrorSDT(context);
               AV17Error.gxTpr_Code = 49;
               AV17Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV17Error.gxTpr_Code));
               AV18Errors.Add(AV17Error, 0);
            }
            break;
         }
         pr_default.close(0);
         // No row at all for this namespace, type and name: a new device user is inserted.
         if ( AV60GXLvl135 == 0 )
         {
            GXt_char2 = "";
            // The new GUID is both the user's key and the salt around its password in the hash
            // below.
            new gamgenerateguid(context ).execute( out  GXt_char2) ;
            AV29UserBC.gxTpr_Userguid = GXt_char2;
            AV29UserBC.gxTpr_Usernamespace = AV15CacheRepository.gxTpr_Namespace;
            AV29UserBC.gxTpr_Userauttypename = AV27User.gxTpr_Authenticationtypename;
            AV29UserBC.gxTpr_Username = StringUtil.Trim( AV27User.gxTpr_Name);
            // Email and external id are derived from the user name; first and last name both hold
            // the device id.
            AV29UserBC.gxTpr_Useremail = StringUtil.Trim( AV33UserName) + "@nomail.com";
            AV29UserBC.gxTpr_Userextid = AV33UserName;
            AV29UserBC.gxTpr_Userfirstname = AV45DeviceId;
            AV29UserBC.gxTpr_Userlastname = AV45DeviceId;
            AV29UserBC.gxTpr_Usergender = "N";
            AV29UserBC.gxTpr_Userisblk = false;
            AV29UserBC.gxTpr_Userisdlt = false;
            AV29UserBC.gxTpr_Userisdevice = true;
            AV29UserBC.gxTpr_Userdatareqcomplete = false;
            AV29UserBC.gxTpr_Userdatareqcompletekey = "";
            // Password flags: cannot be changed, never expires, and no change is required at next
            // login.
            AV29UserBC.gxTpr_Usernotchgpwd = true;
            AV29UserBC.gxTpr_Userchgpwdnexlog = false;
            AV29UserBC.gxTpr_Userpwdnevexp = true;
            AV29UserBC.gxTpr_Userdatelastchgpwd = AV25Now;
            AV29UserBC.gxTpr_Userisact = true;
            AV29UserBC.gxTpr_Useractdate = (DateTime)(DateTime.MinValue);
            GXt_char2 = "";
            // Same GUID + password + GUID hash as the check above, so a later login from this
            // device finds a matching hash under algorithm 'sh5'.
            new gamhash(context ).execute( "sh5", StringUtil.Trim( AV29UserBC.gxTpr_Userguid) + StringUtil.Trim( AV34UserPassword) + StringUtil.Trim( AV29UserBC.gxTpr_Userguid), out  GXt_char2) ;
            AV29UserBC.gxTpr_Userpwd = GXt_char2;
            AV29UserBC.gxTpr_Userpwdencryption = "sh5";
            if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"&UserBC:"+AV29UserBC.ToJSonString(true, true)) ;
            }
            GXt_char2 = "Insert";
            // The mode string is passed by reference as 'Insert'; AV40StatusBC reports success and
            // AV24Messages collects the component's messages.
            new userbc(context ).execute( ref  AV29UserBC, ref  GXt_char2, ref  AV24Messages, out  AV40StatusBC) ;
            if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-"+"&UserBC &StatusBC:"+StringUtil.BoolToStr( AV40StatusBC)+context.GetMessage( "   &Messages:", "")+AV24Messages.ToJSonString(false)) ;
            }
            if ( AV40StatusBC )
            {
               // On success the new GUID goes into AV27User for ExecutePrivate, and the user is
               // linked to the current repository id.
               AV27User.gxTpr_Guid = AV29UserBC.gxTpr_Userguid;
               AV36UserRepBC.gxTpr_Userguid = AV29UserBC.gxTpr_Userguid;
               AV36UserRepBC.gxTpr_Repid = AV15CacheRepository.gxTpr_Id;
               GXt_char2 = "Insert";
               new userrepositorybc(context ).execute( ref  AV36UserRepBC, ref  GXt_char2, ref  AV24Messages, out  AV40StatusBC) ;
               if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-"+"&UserRepBC &StatusBC:"+StringUtil.BoolToStr( AV40StatusBC)+context.GetMessage( "   &Messages:", "")+AV24Messages.ToJSonString(false)) ;
               }
               // Link failures become error code 42 carrying message id and description. The
               // exception is messages whose trimmed, lowercased id is duplicateprimarykey, so an
               // already existing link is not an error.
               if ( ! AV40StatusBC )
               {
                  // AV24Messages is walked with a 1-based index up to Count.
                  AV61GXV1 = 1;
                  while ( AV61GXV1 <= AV24Messages.Count )
                  {
                     AV23Message = ((GeneXus.Utils.SdtMessages_Message)AV24Messages.Item(AV61GXV1));
                     if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV23Message.gxTpr_Id)), "duplicateprimarykey") != 0 )
                     {
                        AV17Error = new SdtErrorSDT(context);
                        AV17Error.gxTpr_Code = 42;
                        AV17Error.gxTpr_Message = StringUtil.Trim( AV23Message.gxTpr_Id) + " - " + StringUtil.Trim( AV23Message.gxTpr_Description);
                        AV18Errors.Add(AV17Error, 0);
                     }
                     AV61GXV1 = (int)(AV61GXV1+1);
                  }
               }
            }
            else
            {
               // User insert failed: the component's messages are merged into AV18Errors.
               new gamconcaterrorsmessagesbc(context ).execute( ref  AV18Errors,  AV24Messages) ;
            }
         }
         // Only when gamcheckuserisblocked changed the block flag of an existing device user,
         // cursor 1 runs with the flag and GUID. The User table is then marked updated in the
         // smart cache so cached reads of it are not reused.
         if ( AV55isUserExist )
         {
            if ( AV31UserIsBlk != AV57New_UserIsBlk )
            {
               /* Using cursor P00C03 */
               pr_default.execute(1, new Object[] {AV31UserIsBlk, AV30UserGUID});
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("User") ;
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a stand-alone instance that owns its context,
      /// then ends through ExitApp.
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
      /// Resets every working field to an empty value and builds both data store providers; execute
      /// calls it before ExecutePrivate, so each such call starts from clean state.
      /// </summary>
      public override void initialize( )
      {
         AV20GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context);
         AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV25Now = (DateTime)(DateTime.MinValue);
         AV15CacheRepository = new SdtCacheRepository(context);
         AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV52Application = new SdtApplicationSDT(context);
         AV17Error = new SdtErrorSDT(context);
         AV58AutType = "";
         AV59UserAuthTypeName = "";
         AV47OauthToken = "";
         AV51AppClientID = "";
         AV45DeviceId = "";
         AV16ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
         AV33UserName = "";
         AV27User = new SdtUserSDT(context);
         AV26SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV19ErrorsSecPol = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV46ValidCreateGrantAccessParSDT = new SdtValidCreateGrantAccessParSDT(context);
         AV39Session = new SdtSessionSDT(context);
         AV32UserLogin = "";
         AV34UserPassword = "";
         // Single-element arrays act as row buffers: the provider writes each fetched column into
         // element 0, where S111 reads it.
         P00C02_A39UserIsDlt = new bool[] {false} ;
         P00C02_A40UserName = new string[] {""} ;
         P00C02_A358UserAutTypeName = new string[] {""} ;
         P00C02_A437UserNameSpace = new string[] {""} ;
         P00C02_A1040UserIsDevice = new bool[] {false} ;
         P00C02_A286UserGUID = new string[] {""} ;
         P00C02_A59UserIsBlk = new bool[] {false} ;
         P00C02_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00C02_n546UserBlkLastDate = new bool[] {false} ;
         P00C02_A1102UserPwdEncryption = new string[] {""} ;
         P00C02_n1102UserPwdEncryption = new bool[] {false} ;
         P00C02_A51UserPwd = new string[] {""} ;
         A40UserName = "";
         A358UserAutTypeName = "";
         A437UserNameSpace = "";
         A286UserGUID = "";
         A546UserBlkLastDate = (DateTime)(DateTime.MinValue);
         A1102UserPwdEncryption = "";
         A51UserPwd = "";
         AV57New_UserIsBlk = false;
         AV31UserIsBlk = false;
         AV30UserGUID = "";
         AV49UserPwdEncription = "";
         AV35UserPwd = "";
         AV29UserBC = new SdtUser(context);
         A55UserActDate = (DateTime)(DateTime.MinValue);
         AV24Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV36UserRepBC = new SdtUserRepository(context);
         GXt_char2 = "";
         AV23Message = new GeneXus.Utils.SdtMessages_Message(context);
         // pr_gam is registered with no cursors.
         pr_gam = new DataStoreProvider(context, new gamlogindevice__gam(),
            new Object[][] {
            }
         );
         // Buffer list for cursor 0 in column order; cursor 1 has an empty list because it returns
         // no rows.
         pr_default = new DataStoreProvider(context, new gamlogindevice__default(),
            new Object[][] {
                new Object[] {
               P00C02_A39UserIsDlt, P00C02_A40UserName, P00C02_A358UserAutTypeName, P00C02_A437UserNameSpace, P00C02_A1040UserIsDevice, P00C02_A286UserGUID, P00C02_A59UserIsBlk, P00C02_A546UserBlkLastDate, P00C02_n546UserBlkLastDate, P00C02_A1102UserPwdEncryption,
               P00C02_n1102UserPwdEncryption, P00C02_A51UserPwd
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Set to 1 once cursor 0 returns any row; 0 means the user must be created.
      /// </summary>
      private short AV60GXLvl135 ;
      /// <summary>
      /// 1-based index into AV24Messages.
      /// </summary>
      private int AV61GXV1 ;
      private string AV53ApplicationCliId ;
      private string AV54ApplicationCliSecret ;
      private string AV58AutType ;
      private string AV59UserAuthTypeName ;
      private string AV47OauthToken ;
      private string AV51AppClientID ;
      private string AV45DeviceId ;
      private string AV34UserPassword ;
      private string A358UserAutTypeName ;
      private string A437UserNameSpace ;
      private string A286UserGUID ;
      private string A1102UserPwdEncryption ;
      private string A51UserPwd ;
      private string AV30UserGUID ;
      private string AV49UserPwdEncription ;
      private string AV35UserPwd ;
      private string GXt_char2 ;
      private DateTime AV25Now ;
      private DateTime A546UserBlkLastDate ;
      private DateTime A55UserActDate ;
      private bool AV21isOK ;
      private bool AV56isValid ;
      private bool AV48isFromDevice ;
      private bool GXt_boolean1 ;
      /// <summary>
      /// Set by S111 to ask ExecutePrivate to stop early.
      /// </summary>
      private bool returnInSub ;
      private bool AV22IsOKGrant ;
      private bool AV55isUserExist ;
      private bool A39UserIsDlt ;
      private bool A1040UserIsDevice ;
      private bool A59UserIsBlk ;
      /// <summary>
      /// These n-prefixed flags report a null value for the matching column.
      /// </summary>
      private bool n546UserBlkLastDate ;
      private bool n1102UserPwdEncryption ;
      private bool OV57New_UserIsBlk ;
      private bool AV57New_UserIsBlk ;
      private bool OV31UserIsBlk ;
      private bool AV31UserIsBlk ;
      private bool AV40StatusBC ;
      private string AV33UserName ;
      private string AV32UserLogin ;
      private string A40UserName ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtGAMOauthAuthentication_out AV20GAMOauthAuthentication_out ;
      private GXBaseCollection<SdtErrorSDT> AV18Errors ;
      private SdtCacheRepository AV15CacheRepository ;
      private SdtCacheConnectionCli AV14CacheConnectionCli ;
      private SdtApplicationSDT AV52Application ;
      private SdtErrorSDT AV17Error ;
      private GeneXus.Core.genexus.client.SdtClientInformation AV16ClientInformation ;
      /// <summary>
      /// Provider for the default store: cursor 0 reads user rows, and cursor 1 takes a block flag
      /// and GUID and returns no rows.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private SdtUserSDT AV27User ;
      private SdtSecurityPolicySDT AV26SecurityPolicy ;
      private GXBaseCollection<SdtErrorSDT> AV19ErrorsSecPol ;
      private SdtValidCreateGrantAccessParSDT AV46ValidCreateGrantAccessParSDT ;
      private SdtSessionSDT AV39Session ;
      private bool[] P00C02_A39UserIsDlt ;
      private string[] P00C02_A40UserName ;
      private string[] P00C02_A358UserAutTypeName ;
      private string[] P00C02_A437UserNameSpace ;
      private bool[] P00C02_A1040UserIsDevice ;
      private string[] P00C02_A286UserGUID ;
      private bool[] P00C02_A59UserIsBlk ;
      private DateTime[] P00C02_A546UserBlkLastDate ;
      private bool[] P00C02_n546UserBlkLastDate ;
      private string[] P00C02_A1102UserPwdEncryption ;
      private bool[] P00C02_n1102UserPwdEncryption ;
      private string[] P00C02_A51UserPwd ;
      private SdtUser AV29UserBC ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV24Messages ;
      private SdtUserRepository AV36UserRepBC ;
      private GeneXus.Utils.SdtMessages_Message AV23Message ;
      private SdtGAMOauthAuthentication_out aP2_GAMOauthAuthentication_out ;
      private bool aP3_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      /// <summary>
      /// Provider for the GAM store; defines no cursors.
      /// </summary>
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Data store helper for the GAM store; it defines no cursors, so getCursors returns an empty
   /// array and getResults has nothing to read.
   /// </summary>
   public class gamlogindevice__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      /// <summary>
      /// Static, so it is shared by all instances and built on the first call to cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
            return;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
