/*
 * Authenticates a user for an OAuth-style client and returns access and refresh tokens, or a
 * redirect URL. It loads the repository by the GUID in the input object and checks the client id,
 * revocation and secret against the database. It reuses or discards a temporary session stored
 * under "GAMSession", picks an authentication type name, and logs the user in. If login succeeds
 * it creates a grant to fill the output tokens; if login fails it records the session mode. The
 * field AV24Errors gathers errors along the way, and the callees it is passed to as an out
 * argument replace it.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace Jalnora.Security.API
{
   /// <summary>
   /// GeneXus procedure. Callers use execute, executeUdp or executeSubmit, which all copy the
   /// inputs into fields, run initialize, and then run executePrivate either inline or on the
   /// thread pool.
   /// </summary>
   public class gamgxoauthauthentication : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores. IsMain is
      /// true, so cleanup closes this context's connections when the run ends.
      /// </summary>
      public gamgxoauthauthentication( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true ;
         context.SetDefaultTheme("Modern");

      }

      /// <summary>
      /// Nested-call constructor. It shares the caller's context. IsMain is false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public gamgxoauthauthentication( IGxContext context )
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
      /// Synchronous entry point. Inputs go into fields and the outputs are reset to defaults, so
      /// an early return still yields isOK false, an empty redirect URL and an empty output object.
      /// initialize has to run before executePrivate, because it creates the cursor provider and
      /// the SDT instances that executePrivate writes into.
      /// </summary>
      public void execute( string aP0_AutType ,
                           string aP1_UserName ,
                           string aP2_UserPassword ,
                           string aP3_ApplicationCliId ,
                           string aP4_ApplicationSecret ,
                           string aP5_Scope ,
                           SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
                           out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
                           out string aP8_RedirURL ,
                           out bool aP9_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP10_Errors )
      {
         this.AV20AutType = aP0_AutType;
         this.AV39UserName = aP1_UserName;
         this.AV40UserPassword = aP2_UserPassword;
         this.AV12ApplicationCliId = aP3_ApplicationCliId;
         this.AV18ApplicationSecret = aP4_ApplicationSecret;
         this.AV33Scope = aP5_Scope;
         this.AV48GAMOauthAuthentication_in = aP6_GAMOauthAuthentication_in;
         this.AV26GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         this.AV30RedirURL = "" ;
         this.AV27isOK = false ;
         this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         // Outputs are copied back from the fields only after executePrivate has finished,
         // including when it returned early.
         aP7_GAMOauthAuthentication_out=this.AV26GAMOauthAuthentication_out;
         aP8_RedirURL=this.AV30RedirURL;
         aP9_isOK=this.AV27isOK;
         aP10_Errors=this.AV24Errors;
      }

      /// <summary>
      /// Same as execute, but the error collection is also returned as the method result. The
      /// private field aP10_Errors serves only as the out target for the errors argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AutType ,
                                                       string aP1_UserName ,
                                                       string aP2_UserPassword ,
                                                       string aP3_ApplicationCliId ,
                                                       string aP4_ApplicationSecret ,
                                                       string aP5_Scope ,
                                                       SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
                                                       out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
                                                       out string aP8_RedirURL ,
                                                       out bool aP9_isOK )
      {
         execute(aP0_AutType, aP1_UserName, aP2_UserPassword, aP3_ApplicationCliId, aP4_ApplicationSecret, aP5_Scope, aP6_GAMOauthAuthentication_in, out aP7_GAMOauthAuthentication_out, out aP8_RedirURL, out aP9_isOK, out aP10_Errors);
         return AV24Errors ;
      }

      /// <summary>
      /// Runs the procedure in the background on a fresh instance, created with the parameterless
      /// constructor and so with its own context and IsMain true. It takes the caller's submit
      /// configuration and returns without waiting for the queued run to finish.
      /// </summary>
      public void executeSubmit( string aP0_AutType ,
                                 string aP1_UserName ,
                                 string aP2_UserPassword ,
                                 string aP3_ApplicationCliId ,
                                 string aP4_ApplicationSecret ,
                                 string aP5_Scope ,
                                 SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
                                 out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
                                 out string aP8_RedirURL ,
                                 out bool aP9_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP10_Errors )
      {
         gamgxoauthauthentication objgamgxoauthauthentication;
         objgamgxoauthauthentication = new gamgxoauthauthentication();
         objgamgxoauthauthentication.AV20AutType = aP0_AutType;
         objgamgxoauthauthentication.AV39UserName = aP1_UserName;
         objgamgxoauthauthentication.AV40UserPassword = aP2_UserPassword;
         objgamgxoauthauthentication.AV12ApplicationCliId = aP3_ApplicationCliId;
         objgamgxoauthauthentication.AV18ApplicationSecret = aP4_ApplicationSecret;
         objgamgxoauthauthentication.AV33Scope = aP5_Scope;
         objgamgxoauthauthentication.AV48GAMOauthAuthentication_in = aP6_GAMOauthAuthentication_in;
         objgamgxoauthauthentication.AV26GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         objgamgxoauthauthentication.AV30RedirURL = "" ;
         objgamgxoauthauthentication.AV27isOK = false ;
         objgamgxoauthauthentication.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamgxoauthauthentication.context.SetSubmitInitialConfig(context);
         objgamgxoauthauthentication.initialize();
         // PropagateCulture wraps the callback so the worker thread uses the caller's culture. The
         // new instance is passed as the state object to executePrivateCatch.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgxoauthauthentication);
         aP7_GAMOauthAuthentication_out=this.AV26GAMOauthAuthentication_out;
         aP8_RedirURL=this.AV30RedirURL;
         aP9_isOK=this.AV27isOK;
         aP10_Errors=this.AV24Errors;
      }

      /// <summary>
      /// Thread-pool callback. It runs executePrivate on the queued instance, writes any exception
      /// to the event log and then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgxoauthauthentication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Main flow: load the repository, validate the client, resolve the session and the
      /// authentication type, log in, then either grant access or record the failure mode. Errors
      /// are saved to the repository before cleanup on both the early-exit path and the normal
      /// path.
      /// </summary>
      private void executePrivate( )
      {
         AV27isOK = false;
         AV29Now = DateTimeUtil.Now( context);
         AV30RedirURL = "" ;
         // The repository GUID comes trimmed from the input object. gamgetrepositoryconnection
         // fills the cache repository, including its Id and tracing flag, and replaces AV24Errors
         // with its own list.
         AV22CacheRepository.gxTpr_Guid = StringUtil.Trim( AV48GAMOauthAuthentication_in.gxTpr_Repository);
         new gamgetrepositoryconnection(context ).execute( ref  AV22CacheRepository, out  AV21CacheConnectionCli, out  AV24Errors) ;
         // Tracing writes the inputs. Parm3, the password, is skipped, and the secret appears only
         // as asterisks or as an empty value.
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGXOauthAuthentication ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV20AutType);
            context.StatusMessage( "GAMTrace-Parm2:"+AV39UserName);
            context.StatusMessage( "GAMTrace-Parm4:"+AV12ApplicationCliId);
            context.StatusMessage( "GAMTrace-Parm5:"+(string.IsNullOrEmpty(StringUtil.RTrim( AV18ApplicationSecret)) ? "" : "********"));
            context.StatusMessage( "GAMTrace-Parm6:"+AV33Scope);
            context.StatusMessage( "GAMTrace-Parm7:"+AV48GAMOauthAuthentication_in.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV22CacheRepository.ToJSonString(false));
            new gamgetstacktrace(context ).execute( ) ;
         }
         // If loading the repository failed, the errors are saved and the run stops here, with
         // isOK still false.
         if ( AV24Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute( AV24Errors) ;
            cleanup();
            return  ;
         }
         // AV63GXLvl26 marks whether the cursor returned any row. It stays 0 when no client
         // matches, which leads to error 39 below.
         AV63GXLvl26 = 0;
         /* Using cursor P00GY2 */
         pr_default.execute(0, new Object[] {AV22CacheRepository.gxTpr_Id, AV12ApplicationCliId});
         // The loop runs until status 101, but the unconditional break further down means at most
         // one row is ever processed.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A748AppIsBaseApplication = P00GY2_A748AppIsBaseApplication[0];
            A867AppCliId = P00GY2_A867AppCliId[0];
            n867AppCliId = P00GY2_n867AppCliId[0];
            A1RepId = P00GY2_A1RepId[0];
            A873AppCliRevoked = P00GY2_A873AppCliRevoked[0];
            n873AppCliRevoked = P00GY2_n873AppCliRevoked[0];
            A868AppCliSecret = P00GY2_A868AppCliSecret[0];
            n868AppCliSecret = P00GY2_n868AppCliSecret[0];
            A1029AppCliAccessUniqueByUser = P00GY2_A1029AppCliAccessUniqueByUser[0];
            A131AppId = P00GY2_A131AppId[0];
            OV10AppCliAccessUniqueByUser = AV10AppCliAccessUniqueByUser;
            AV63GXLvl26 = 1;
            // A revoked date equal to DateTime.MinValue is treated as not revoked; any other value
            // adds error 111. The secret comparison is exact, so a mismatch, including one caused
            // by different padding, adds error 116.
            if ( A873AppCliRevoked == DateTime.MinValue )
            {
               if ( StringUtil.StrCmp(AV18ApplicationSecret, A868AppCliSecret) == 0 )
               {
                  // The application id and the unique-by-user flag are taken only when the secret
                  // matches, so with an error they keep their initialized values.
                  AV10AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
                  AV15ApplicationId = A131AppId;
               }
               else
               {
                  AV23Error = new SdtErrorSDT(context);
                  AV23Error.gxTpr_Code = 116;
                  AV23Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV23Error.gxTpr_Code);
                  AV24Errors.Add(AV23Error, 0);
               }
            }
            else
            {
               AV23Error = new SdtErrorSDT(context);
               AV23Error.gxTpr_Code = 111;
               AV23Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV23Error.gxTpr_Code);
               AV24Errors.Add(AV23Error, 0);
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         if ( AV63GXLvl26 == 0 )
         {
            AV23Error = new SdtErrorSDT(context);
            AV23Error.gxTpr_Code = 39;
            AV23Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV23Error.gxTpr_Code);
            AV24Errors.Add(AV23Error, 0);
         }
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors: "+AV24Errors.ToJSonString(false));
         }
         // Everything below runs only if the client checks passed. The stored session must match
         // this device and have a non-empty token to be reused.
         if ( AV24Errors.Count == 0 )
         {
            AV56DeviceId = AV53ClientInformation.gxTpr_Id;
            // The web session value is JSON. When it is empty, AV59SessionTmp stays the blank
            // instance from initialize, so its token is empty and later checks treat it as no
            // session.
            AV52String = AV54WebSession.Get("GAMSession");
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV52String)) )
            {
               AV59SessionTmp = new SdtSessionSDT(context);
               AV59SessionTmp.FromJSonString( AV52String, null);
               if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-&SessionTmp: "+AV59SessionTmp.ToJSonString(false));
               }
               // A temporary session qualifies when its token is set, its initial device id equals
               // the trimmed current device id, and its status is "P" or "D". A qualifying session
               // supplies the authentication type name if the caller gave none; otherwise
               // gamdeletesession is called.
               if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV59SessionTmp.gxTpr_Token)) && ( StringUtil.StrCmp(AV59SessionTmp.gxTpr_Initialdeviceid, StringUtil.Trim( AV56DeviceId)) == 0 ) && ( ( StringUtil.StrCmp(AV59SessionTmp.gxTpr_Status, "P") == 0 ) || ( StringUtil.StrCmp(AV59SessionTmp.gxTpr_Status, "D") == 0 ) ) )
               {
                  if ( string.IsNullOrEmpty(StringUtil.RTrim( AV48GAMOauthAuthentication_in.gxTpr_Authenticationtypename)) )
                  {
                     AV48GAMOauthAuthentication_in.gxTpr_Authenticationtypename = AV59SessionTmp.gxTpr_Authenticationtypename;
                  }
               }
               else
               {
                  new gamdeletesession(context ).execute( AV22CacheRepository) ;
               }
            }
            // With no name supplied, the name is derived from AutType, and that call replaces
            // AV24Errors. A supplied name is kept only if the repository accepts it for AutType,
            // and otherwise falls back to the repository default, with no error added.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( AV48GAMOauthAuthentication_in.gxTpr_Authenticationtypename)) )
            {
               new getauthtypenamegivenauthtype(context ).execute( AV22CacheRepository, AV20AutType, out  AV37UserAutTypeName, out  AV24Errors) ;
            }
            else
            {
               GXt_boolean1 = AV60isValid;
               new gamvalidrepositoryauthenticationtypename(context ).execute( AV22CacheRepository, AV20AutType, AV48GAMOauthAuthentication_in.gxTpr_Authenticationtypename, out  GXt_boolean1) ;
               AV60isValid = GXt_boolean1;
               if ( AV60isValid )
               {
                  AV37UserAutTypeName = AV48GAMOauthAuthentication_in.gxTpr_Authenticationtypename;
               }
               else
               {
                  AV37UserAutTypeName = AV22CacheRepository.gxTpr_Defaultauthenticationtypename;
               }
            }
            if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&UserAutTypeName Selected:"+AV37UserAutTypeName);
            }
            // This is checked again because getauthtypenamegivenauthtype may have placed errors in
            // a new AV24Errors.
            if ( AV24Errors.Count == 0 )
            {
               // For "GAMRemote" only a trace message is written. No login happens, isOK stays
               // false and no error is added.
               if ( StringUtil.StrCmp(AV20AutType, "GAMRemote") == 0 )
               {
                  context.StatusMessage( "GAMTrace-GAMTRemote: ERROR in GAMRemote");
               }
               else
               {
                  // These are the login parameters. The object is passed by ref, so after the call
                  // its Applicationdata and Userdatareqcompletekey hold values from the login that
                  // are used below.
                  AV44GAMAuthenticationLoginPar.gxTpr_Sessiontype = 3;
                  AV44GAMAuthenticationLoginPar.gxTpr_Applicationid = AV15ApplicationId;
                  AV44GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV37UserAutTypeName;
                  AV44GAMAuthenticationLoginPar.gxTpr_Username = AV39UserName;
                  AV44GAMAuthenticationLoginPar.gxTpr_Userpassword = AV40UserPassword;
                  AV44GAMAuthenticationLoginPar.gxTpr_Rememberusertype = AV32RememberUserType;
                  AV44GAMAuthenticationLoginPar.gxTpr_Customparin = AV48GAMOauthAuthentication_in.gxTpr_Properties;
                  // Login returns the authentication type, the user, the security policy and a
                  // possible redirect URL. Failures come back in AV55AuthErrors rather than
                  // AV24Errors.
                  new gamauthenticationloginnewluw(context ).execute( AV22CacheRepository, AV21CacheConnectionCli.gxTpr_Name, ref  AV44GAMAuthenticationLoginPar, out  AV19AuthenticationType, out  AV36User, out  AV34SecurityPolicy, out  AV31RedirURLLogin, out  AV55AuthErrors) ;

                  // This repeats the temporary-session test from above. If the session belongs to
                  // the same user by trimmed GUID, it is reused in mode LOGINFROMTMP; if not, it
                  // is discarded and "GAMSession" is removed from the web session.
                  if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV59SessionTmp.gxTpr_Token)) && ( StringUtil.StrCmp(AV59SessionTmp.gxTpr_Initialdeviceid, StringUtil.Trim( AV56DeviceId)) == 0 ) && ( ( StringUtil.StrCmp(AV59SessionTmp.gxTpr_Status, "P") == 0 ) || ( StringUtil.StrCmp(AV59SessionTmp.gxTpr_Status, "D") == 0 ) ) )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV59SessionTmp.gxTpr_User.gxTpr_Guid), StringUtil.Trim( AV36User.gxTpr_Guid)) == 0 )
                     {
                        AV47ValidCreateGrantAccessParSDT.gxTpr_Sessionmode = "LOGINFROMTMP";
                        AV35Session = AV59SessionTmp;
                     }
                     else
                     {
                        AV59SessionTmp = new SdtSessionSDT(context);
                        AV54WebSession.Remove("GAMSession");
                     }
                  }
                  else
                  {
                     // A session with status "T" on the same device and with a token is reused
                     // without setting a session mode. Any other stored session is discarded and
                     // removed from the web session.
                     if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV59SessionTmp.gxTpr_Token)) && ( StringUtil.StrCmp(AV59SessionTmp.gxTpr_Initialdeviceid, StringUtil.Trim( AV56DeviceId)) == 0 ) && ( StringUtil.StrCmp(AV59SessionTmp.gxTpr_Status, "T") == 0 ) )
                     {
                        AV35Session = AV59SessionTmp;
                     }
                     else
                     {
                        AV59SessionTmp = new SdtSessionSDT(context);
                        AV54WebSession.Remove("GAMSession");
                     }
                  }
                  // Login errors block the grant. They are saved, merged into AV24Errors, and
                  // turned into a session mode chosen from the code of the error at Item(1).
                  if ( AV55AuthErrors.Count == 0 )
                  {
                     AV57GenerateGrant = true;
                  }
                  else
                  {
                     AV57GenerateGrant = false;
                     new gamsaverepositoryerror(context ).execute( AV55AuthErrors) ;
                     new gamconcaterrors(context ).execute( ref  AV24Errors, AV55AuthErrors) ;
                     // Code 161 selects DATACOMPLETE, codes 23 and 24 select MUSTCHANGEPWD, and
                     // any other code selects LOGINFAILED. For example, a first error with code 24
                     // sets MUSTCHANGEPWD.
                     if ( ((SdtErrorSDT)(object)((SdtErrorSDT)(AV55AuthErrors.Item(1)))).gxTpr_Code == 161 )
                     {
                        AV51SessionPar.gxTpr_Mode = "DATACOMPLETE";
                     }
                     else if ( ((SdtErrorSDT)(object)((SdtErrorSDT)(AV55AuthErrors.Item(1)))).gxTpr_Code == 23 || ((SdtErrorSDT)(object)((SdtErrorSDT)(AV55AuthErrors.Item(1)))).gxTpr_Code == 24 )
                     {
                        AV51SessionPar.gxTpr_Mode = "MUSTCHANGEPWD";
                     }
                     else
                     {
                        AV51SessionPar.gxTpr_Mode = "LOGINFAILED";
                     }
                     AV51SessionPar.gxTpr_Shareddata = AV44GAMAuthenticationLoginPar.gxTpr_Applicationdata;
                     AV51SessionPar.gxTpr_User = AV36User;
                     AV51SessionPar.gxTpr_Rememberuser = AV32RememberUserType;
                     AV51SessionPar.gxTpr_Applicationid = AV15ApplicationId;
                     AV51SessionPar.gxTpr_Authenticationtypename = AV37UserAutTypeName;
                     AV51SessionPar.gxTpr_Userdatareqcompletekey = AV44GAMAuthenticationLoginPar.gxTpr_Userdatareqcompletekey;
                     // gamsessionapi receives the mode together with the user, the application and
                     // the login data, and may update AV35Session by ref. Its own errors go to
                     // AV58SessionErrors and are not checked here.
                     new gamsessionapi(context ).execute( AV22CacheRepository, AV51SessionPar, ref  AV35Session, out  AV58SessionErrors) ;
                  }
                  if ( AV57GenerateGrant )
                  {
                     // A grant is created only when the authentication type does not redirect and
                     // the login returned a non-empty user GUID. AV25ExternalToken is still the
                     // empty string set in initialize.
                     if ( ! AV19AuthenticationType.gxTpr_Redirtoauthenticate && ! string.IsNullOrEmpty(StringUtil.RTrim( AV36User.gxTpr_Guid)) )
                     {
                        AV47ValidCreateGrantAccessParSDT.gxTpr_Authenticationtypename = AV37UserAutTypeName;
                        AV47ValidCreateGrantAccessParSDT.gxTpr_Applicationid = AV15ApplicationId;
                        AV47ValidCreateGrantAccessParSDT.gxTpr_Scope = AV33Scope;
                        AV47ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser = AV10AppCliAccessUniqueByUser;
                        AV47ValidCreateGrantAccessParSDT.gxTpr_Userguid = AV36User.gxTpr_Guid;
                        AV47ValidCreateGrantAccessParSDT.gxTpr_Externaltoken = AV25ExternalToken;
                        AV47ValidCreateGrantAccessParSDT.gxTpr_Shareddata = AV44GAMAuthenticationLoginPar.gxTpr_Applicationdata;
                        // gamvalidcreategrantaccess may update AV35Session and replaces
                        // AV24Errors. Its boolean result decides whether tokens are returned.
                        new gamvalidcreategrantaccess(context ).execute( AV22CacheRepository, AV34SecurityPolicy, AV47ValidCreateGrantAccessParSDT, ref  AV35Session, out  AV28IsOKGrant, out  AV24Errors) ;
                        if ( AV28IsOKGrant )
                        {
                           // isOK is true only when both the grant errors and the login errors are
                           // empty. The tokens are still copied whenever the grant succeeded, even
                           // if errors remain.
                           if ( ( AV24Errors.Count == 0 ) && ( AV55AuthErrors.Count == 0 ) )
                           {
                              AV27isOK = true;
                           }
                           else
                           {
                              new gamconcaterrors(context ).execute( ref  AV24Errors, AV55AuthErrors) ;
                           }
                           AV26GAMOauthAuthentication_out.gxTpr_Access_token = AV35Session.gxTpr_Token;
                           AV26GAMOauthAuthentication_out.gxTpr_Refresh_token = AV35Session.gxTpr_Refreshtoken;
                           AV26GAMOauthAuthentication_out.gxTpr_User_guid = StringUtil.Trim( AV35Session.gxTpr_User.gxTpr_Guid);
                           AV26GAMOauthAuthentication_out.gxTpr_Scope = AV35Session.gxTpr_Scope;
                        }
                     }
                     else
                     {
                        // In the redirect case, success means returning the login's redirect URL.
                        // If that URL is empty, isOK stays false and no error is added.
                        if ( AV19AuthenticationType.gxTpr_Redirtoauthenticate )
                        {
                           if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV31RedirURLLogin)) )
                           {
                              AV30RedirURL = AV31RedirURLLogin;
                              AV27isOK = true;
                           }
                        }
                     }
                  }
               }
            }
         }
         // Whatever errors remain at the end, from any stage, are saved to the repository once
         // more before cleanup.
         if ( AV24Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute( AV24Errors) ;
         }
         if ( AV22CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "&GAMOauthAuthentication_out:"+AV26GAMOauthAuthentication_out.ToJSonString(false));
            context.StatusMessage( "&RedirURL..................:"+AV30RedirURL);
            context.StatusMessage( "&isOK......................:"+StringUtil.BoolToStr( AV27isOK));
            context.StatusMessage( "&Errors....................:"+AV24Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMGXOauthAuthentication ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Called from both exits of executePrivate. It closes connections only for a standalone
      /// instance, and then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets every working field to a fresh value and binds the cursor buffers. It has to run
      /// before each executePrivate, because that method assumes these objects already exist.
      /// </summary>
      public override void initialize( )
      {
         AV29Now = (DateTime)(DateTime.MinValue);
         AV22CacheRepository = new SdtCacheRepository(context);
         AV21CacheConnectionCli = new SdtCacheConnectionCli(context);
         scmdbuf = "";
         // Each buffer is a one-element array. The provider writes the current row into index 0,
         // in the order of the arrays given below.
         P00GY2_A748AppIsBaseApplication = new bool[] {false} ;
         P00GY2_A867AppCliId = new string[] {""} ;
         P00GY2_n867AppCliId = new bool[] {false} ;
         P00GY2_A1RepId = new int[1] ;
         P00GY2_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         P00GY2_n873AppCliRevoked = new bool[] {false} ;
         P00GY2_A868AppCliSecret = new string[] {""} ;
         P00GY2_n868AppCliSecret = new bool[] {false} ;
         P00GY2_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         P00GY2_A131AppId = new long[1] ;
         A867AppCliId = "";
         A873AppCliRevoked = (DateTime)(DateTime.MinValue);
         A868AppCliSecret = "";
         AV10AppCliAccessUniqueByUser = false;
         AV23Error = new SdtErrorSDT(context);
         AV56DeviceId = "";
         AV53ClientInformation = new GeneXus.Core.genexus.client.SdtClientInformation(context);
         AV52String = "";
         // This is the session store from which "GAMSession" is read and removed during the run.
         AV54WebSession = context.GetSession();
         AV59SessionTmp = new SdtSessionSDT(context);
         AV37UserAutTypeName = "";
         AV44GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
         AV19AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV36User = new SdtUserSDT(context);
         AV34SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV31RedirURLLogin = "";
         AV55AuthErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV47ValidCreateGrantAccessParSDT = new SdtValidCreateGrantAccessParSDT(context);
         AV35Session = new SdtSessionSDT(context);
         AV51SessionPar = new SdtAPISessionParSDT(context);
         AV58SessionErrors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV25ExternalToken = "";
         // Cursor 0 of this provider is the client lookup run in executePrivate. The inner array
         // lists the ten P00GY2 buffers it fills.
         pr_default = new DataStoreProvider(context, new gamgxoauthauthentication__default(),
            new Object[][] {
                new Object[] {
               P00GY2_A748AppIsBaseApplication, P00GY2_A867AppCliId, P00GY2_n867AppCliId, P00GY2_A1RepId, P00GY2_A873AppCliRevoked, P00GY2_n873AppCliRevoked, P00GY2_A868AppCliSecret, P00GY2_n868AppCliSecret, P00GY2_A1029AppCliAccessUniqueByUser, P00GY2_A131AppId
               }
            }
         );
         // Resets the context error code so that a previous run does not leave a stale value.
         context.Gx_err = 0;
      }

      /// <summary>
      /// This flag is 1 once the client cursor has produced a row and 0 otherwise, which decides
      /// whether error 39 is added.
      /// </summary>
      private short AV63GXLvl26 ;
      private short AV32RememberUserType ;
      private int A1RepId ;
      private long A131AppId ;
      private long AV15ApplicationId ;
      private string AV20AutType ;
      private string AV40UserPassword ;
      private string AV12ApplicationCliId ;
      private string AV18ApplicationSecret ;
      private string AV33Scope ;
      private string scmdbuf ;
      private string A867AppCliId ;
      private string A868AppCliSecret ;
      private string AV56DeviceId ;
      private string AV52String ;
      private string AV37UserAutTypeName ;
      private DateTime AV29Now ;
      private DateTime A873AppCliRevoked ;
      private bool AV27isOK ;
      private bool A748AppIsBaseApplication ;
      private bool n867AppCliId ;
      private bool n873AppCliRevoked ;
      private bool n868AppCliSecret ;
      private bool A1029AppCliAccessUniqueByUser ;
      private bool OV10AppCliAccessUniqueByUser ;
      /// <summary>
      /// This value comes from the client row only when the secret matches, and is passed on in the
      /// grant parameters.
      /// </summary>
      private bool AV10AppCliAccessUniqueByUser ;
      private bool AV60isValid ;
      private bool GXt_boolean1 ;
      private bool AV57GenerateGrant ;
      private bool AV28IsOKGrant ;
      private string AV25ExternalToken ;
      private string AV39UserName ;
      private string AV30RedirURL ;
      private string AV31RedirURLLogin ;
      private IGxSession AV54WebSession ;
      /// <summary>
      /// Both data stores are fetched in the constructors. The cursor itself works through
      /// pr_default.
      /// </summary>
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private bool[] P00GY2_A748AppIsBaseApplication ;
      private string[] P00GY2_A867AppCliId ;
      private bool[] P00GY2_n867AppCliId ;
      private int[] P00GY2_A1RepId ;
      private DateTime[] P00GY2_A873AppCliRevoked ;
      private bool[] P00GY2_n873AppCliRevoked ;
      private string[] P00GY2_A868AppCliSecret ;
      private bool[] P00GY2_n868AppCliSecret ;
      private bool[] P00GY2_A1029AppCliAccessUniqueByUser ;
      private long[] P00GY2_A131AppId ;
      private SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ;
      private string aP8_RedirURL ;
      private bool aP9_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
      /// <summary>
      /// This is the main error list returned to callers. Several callees receive it as an out
      /// argument and replace it, so a reference taken before those calls may no longer be the
      /// returned list.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV24Errors ;
      /// <summary>
      /// This list holds the login errors from gamauthenticationloginnewluw. When it is non-empty
      /// no grant is made, and it is merged into AV24Errors.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV55AuthErrors ;
      private GXBaseCollection<SdtErrorSDT> AV58SessionErrors ;
      private GeneXus.Core.genexus.client.SdtClientInformation AV53ClientInformation ;
      private SdtCacheRepository AV22CacheRepository ;
      private SdtCacheRepository_Authentication AV19AuthenticationType ;
      private SdtErrorSDT AV23Error ;
      private SdtCacheConnectionCli AV21CacheConnectionCli ;
      private SdtGAMAuthenticationLoginParSDT AV44GAMAuthenticationLoginPar ;
      private SdtGAMOauthAuthentication_in AV48GAMOauthAuthentication_in ;
      private SdtGAMOauthAuthentication_out AV26GAMOauthAuthentication_out ;
      private SdtSecurityPolicySDT AV34SecurityPolicy ;
      /// <summary>
      /// AV59SessionTmp holds the session parsed from the web session. AV35Session is the session
      /// that is reused, or filled by the grant and session calls, and its tokens go to the output.
      /// </summary>
      private SdtSessionSDT AV59SessionTmp ;
      private SdtSessionSDT AV35Session ;
      private SdtUserSDT AV36User ;
      private SdtAPISessionParSDT AV51SessionPar ;
      private SdtValidCreateGrantAccessParSDT AV47ValidCreateGrantAccessParSDT ;
   }

}
