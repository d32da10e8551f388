/*
 * Authenticates an application client with an access token from Facebook, Google or Twitter,
 * creates or updates the matching local user, and requests a session whose access and refresh
 * tokens are returned. The execute entry points copy their arguments into instance fields, call
 * initialize to allocate cursors and working objects, run executePrivate, and copy the output
 * fields back. executePrivate checks the client id and secret against the stored client and
 * resolves the authentication type. It then calls one provider subroutine to fill a shared user
 * object, calls S141 to find or create the stored user, and finally asks for security policy and
 * grant access. Errors collect in one shared list that several called procedures replace
 * wholesale, and later steps test its count to decide whether to go on.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Procedure object that keeps every argument, intermediate value and cursor buffer in instance
   /// fields, so one instance serves one run at a time. The subroutines S111 to S168 take no
   /// parameters and pass data to each other only through these fields.
   /// </summary>
   public class gamgxexternalauthenticationfromsdusingtoken : GXProcedure
   {
      string aP5_Scope;
      /// <summary>
      /// Standalone constructor: builds its own context and loads its data stores. IsMain is set so
      /// that cleanup later closes the connections this instance opened. executeSubmit also uses
      /// this constructor for its background instance.
      /// </summary>
      public gamgxexternalauthenticationfromsdusingtoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Default") ;
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Constructor for a call from another procedure: it reuses the caller's context and its data
      /// stores. IsMain stays false, so cleanup leaves the caller's connections open.
      /// </summary>
      public gamgxexternalauthenticationfromsdusingtoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore("Default") ;
      }

      /// <summary>
      /// Nothing to release; resources are freed in cleanup at the end of executePrivate.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The verifier is used only for Twitter. The client id and secret
      /// are checked against the stored client. The scope is passed by reference, but
      /// executePrivate only writes it to the trace, so it comes back unchanged. The input
      /// authentication object is likewise only traced. The outputs are the token object, a success
      /// flag that is true only when a session was granted, and the error list.
      /// </summary>
      public void execute( string aP0_AutType ,
                           string aP1_ExternalToken ,
                           string aP2_ExternalVerifier ,
                           string aP3_ApplicationCliId ,
                           string aP4_ApplicationSecret ,
                           ref string aP5_Scope ,
                           SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
                           out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
                           out bool aP8_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP9_Errors )
      {
         this.AV22AutType = aP0_AutType;
         this.AV36ExternalToken = aP1_ExternalToken;
         this.AV37ExternalVerifier = aP2_ExternalVerifier;
         this.AV13ApplicationCliId = aP3_ApplicationCliId;
         this.AV19ApplicationSecret = aP4_ApplicationSecret;
         this.AV80Scope = aP5_Scope;
         this.AV113GAMOauthAuthentication_in = aP6_GAMOauthAuthentication_in;
         // The output object, the success flag and the error list are recreated on every call, so
         // a reused instance never hands back tokens or a flag from an earlier run.
         this.AV44GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         this.AV68isOK = false ;
         this.AV30Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // initialize must run before executePrivate, because it creates the data store providers,
         // the cursor buffers and the working objects that executePrivate and the subroutines
         // dereference.
         initialize();
         executePrivate();
         // Copies results back from the fields after the run; the output values are only set at
         // this point.
         aP5_Scope=this.AV80Scope;
         aP7_GAMOauthAuthentication_out=this.AV44GAMOauthAuthentication_out;
         aP8_isOK=this.AV68isOK;
         aP9_Errors=this.AV30Errors;
      }

      /// <summary>
      /// Same flow as execute, but the error list is returned as the method's value instead of as
      /// an out parameter. The private field aP9_Errors is also assigned.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AutType ,
                                                       string aP1_ExternalToken ,
                                                       string aP2_ExternalVerifier ,
                                                       string aP3_ApplicationCliId ,
                                                       string aP4_ApplicationSecret ,
                                                       ref string aP5_Scope ,
                                                       SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
                                                       out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
                                                       out bool aP8_isOK )
      {
         this.AV22AutType = aP0_AutType;
         this.AV36ExternalToken = aP1_ExternalToken;
         this.AV37ExternalVerifier = aP2_ExternalVerifier;
         this.AV13ApplicationCliId = aP3_ApplicationCliId;
         this.AV19ApplicationSecret = aP4_ApplicationSecret;
         this.AV80Scope = aP5_Scope;
         this.AV113GAMOauthAuthentication_in = aP6_GAMOauthAuthentication_in;
         this.AV44GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         this.AV68isOK = false ;
         this.AV30Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP5_Scope=this.AV80Scope;
         aP7_GAMOauthAuthentication_out=this.AV44GAMOauthAuthentication_out;
         aP8_isOK=this.AV68isOK;
         aP9_Errors=this.AV30Errors;
         return AV30Errors ;
      }

      /// <summary>
      /// Runs the authentication on a thread-pool thread with a separate instance that has its own
      /// context, and returns without waiting for that run to finish.
      /// </summary>
      public void executeSubmit( string aP0_AutType ,
                                 string aP1_ExternalToken ,
                                 string aP2_ExternalVerifier ,
                                 string aP3_ApplicationCliId ,
                                 string aP4_ApplicationSecret ,
                                 ref string aP5_Scope ,
                                 SdtGAMOauthAuthentication_in aP6_GAMOauthAuthentication_in ,
                                 out SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ,
                                 out bool aP8_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP9_Errors )
      {
         // A new instance built with the standalone constructor owns its context and connections,
         // so the background run does not share state with this instance.
         gamgxexternalauthenticationfromsdusingtoken objgamgxexternalauthenticationfromsdusingtoken;
         objgamgxexternalauthenticationfromsdusingtoken = new gamgxexternalauthenticationfromsdusingtoken();
         objgamgxexternalauthenticationfromsdusingtoken.AV22AutType = aP0_AutType;
         objgamgxexternalauthenticationfromsdusingtoken.AV36ExternalToken = aP1_ExternalToken;
         objgamgxexternalauthenticationfromsdusingtoken.AV37ExternalVerifier = aP2_ExternalVerifier;
         objgamgxexternalauthenticationfromsdusingtoken.AV13ApplicationCliId = aP3_ApplicationCliId;
         objgamgxexternalauthenticationfromsdusingtoken.AV19ApplicationSecret = aP4_ApplicationSecret;
         objgamgxexternalauthenticationfromsdusingtoken.AV80Scope = aP5_Scope;
         objgamgxexternalauthenticationfromsdusingtoken.AV113GAMOauthAuthentication_in = aP6_GAMOauthAuthentication_in;
         objgamgxexternalauthenticationfromsdusingtoken.AV44GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         objgamgxexternalauthenticationfromsdusingtoken.AV68isOK = false ;
         objgamgxexternalauthenticationfromsdusingtoken.AV30Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // Copies the submit settings from the calling context into the new instance's context
         // before initialize runs.
         objgamgxexternalauthenticationfromsdusingtoken.context.SetSubmitInitialConfig(context);
         objgamgxexternalauthenticationfromsdusingtoken.initialize();
         // Queues executePrivateCatch with the prepared instance as its state argument;
         // executePrivateCatch casts the argument back to run it.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgxexternalauthenticationfromsdusingtoken);
         aP5_Scope=this.AV80Scope;
         aP7_GAMOauthAuthentication_out=this.AV44GAMOauthAuthentication_out;
         aP8_isOK=this.AV68isOK;
         aP9_Errors=this.AV30Errors;
      }

      /// <summary>
      /// Thread-pool callback: runs executePrivate on the instance passed as state. Any exception
      /// is written to the event log under a fixed source label and then thrown again from the
      /// worker thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamgxexternalauthenticationfromsdusingtoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      /// <summary>
      /// Main flow: load the repository, validate the client, resolve the authentication type,
      /// fetch the provider profile, find or create the user, then grant a session. Each stage runs
      /// only while the shared error list is empty, except where noted below.
      /// </summary>
      void executePrivate( )
      {
         // Reset per-run state so that values left from an earlier run on the same instance cannot
         // affect this one. Now is captured once and reused for the password-change date and the
         // update date.
         AV68isOK = false;
         AV73Now = DateTimeUtil.Now( context);
         AV76RedirURL = "";
         AV66isImpersonate = false;
         AV100UserGUID = "";
         // Loads the cached repository settings. The call replaces AV30Errors through its out
         // parameter, so the fresh list from execute is discarded. On failure, the errors are
         // saved and the procedure exits with isOK still false and an empty output object.
         new gamgetrepositoryconnection(context ).execute( ref  AV24CacheRepository, out  AV23CacheConnectionCli, out  AV30Errors) ;
         if ( AV30Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV30Errors) ;
            this.cleanup();
            return;
         }
         // When repository tracing is on, the arguments are logged. The token, verifier and secret
         // are masked with asterisks, while the type, client id, scope, input object and
         // repository are written in full.
         if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationFromSDUsingToken ====== START ---" );
            context.StatusMessage( "GAMTrace-Parm1:"+AV22AutType );
            context.StatusMessage( "GAMTrace-Parm2:********" );
            context.StatusMessage( "GAMTrace-Parm3:********" );
            context.StatusMessage( "GAMTrace-Parm4:"+AV13ApplicationCliId );
            context.StatusMessage( "GAMTrace-Parm5:********" );
            context.StatusMessage( "GAMTrace-Parm6:"+AV80Scope );
            context.StatusMessage( "GAMTrace-Parm7:"+AV113GAMOauthAuthentication_in.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV24CacheRepository.ToJSonString(false) );
            new gamgetstacktrace(context ).execute( ) ;
         }
         // Becomes 1 only if cursor 0 returns a row; it tells an unknown client apart from a
         // client that failed a check.
         AV117GXLvl29 = 0;
         /* Using cursor P00H62 */
         pr_default.execute(0, new Object[] {AV24CacheRepository.gxTpr_Id, AV13ApplicationCliId});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A867AppCliId = P00H62_A867AppCliId[0];
            n867AppCliId = P00H62_n867AppCliId[0];
            A1RepId = P00H62_A1RepId[0];
            A873AppCliRevoked = P00H62_A873AppCliRevoked[0];
            n873AppCliRevoked = P00H62_n873AppCliRevoked[0];
            A868AppCliSecret = P00H62_A868AppCliSecret[0];
            n868AppCliSecret = P00H62_n868AppCliSecret[0];
            A1029AppCliAccessUniqueByUser = P00H62_A1029AppCliAccessUniqueByUser[0];
            A131AppId = P00H62_A131AppId[0];
            OV11AppCliAccessUniqueByUser = AV11AppCliAccessUniqueByUser;
            AV117GXLvl29 = 1;
            // A revoked date equal to DateTime.MinValue means the client is not revoked. If it is
            // revoked, error 111 is added. If it is not revoked, the secret must match exactly: a
            // match keeps the client's per-user access flag and application id, and a mismatch
            // adds error 116.
            if ( DateTime.MinValue == A873AppCliRevoked )
            {
               if ( StringUtil.StrCmp(AV19ApplicationSecret, A868AppCliSecret) == 0 )
               {
                  AV11AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
                  AV16ApplicationId = A131AppId;
               }
               else
               {
                  AV29Error = new SdtErrorSDT(context);
                  AV29Error.gxTpr_Code = 116;
                  AV29Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code));
                  AV30Errors.Add(AV29Error, 0);
               }
            }
            else
            {
               AV29Error = new SdtErrorSDT(context);
               AV29Error.gxTpr_Code = 111;
               AV29Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code));
               AV30Errors.Add(AV29Error, 0);
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(0);
         // No client row for this repository and id: error 39. At this point there is at most one
         // error in the list.
         if ( AV117GXLvl29 == 0 )
         {
            AV29Error = new SdtErrorSDT(context);
            AV29Error.gxTpr_Code = 39;
            AV29Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code));
            AV30Errors.Add(AV29Error, 0);
         }
         // Everything below depends on the client having been accepted.
         if ( ( AV30Errors.Count == 0 ) )
         {
            // Maps the requested type to a type name. This call also replaces the error list. A
            // blank name falls back to the repository default. Any other name is lowercased, so
            // for example "MyFacebook" becomes "myfacebook" before validation and later lookups.
            new getauthtypenamegivenauthtype(context ).execute(  AV24CacheRepository,  AV22AutType, out  AV94UserAutTypeName, out  AV30Errors) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV94UserAutTypeName)) )
            {
               AV94UserAutTypeName = AV24CacheRepository.gxTpr_Defaultauthenticationtypename;
            }
            else
            {
               AV94UserAutTypeName = StringUtil.Lower( AV94UserAutTypeName);
            }
            // Returns the repository's configuration for that type name and whether the repository
            // accepts it.
            new gamvalidrepositoryauthenticationtype(context ).execute(  AV24CacheRepository,  AV94UserAutTypeName, out  AV20AuthenticationType, out  AV70isValidAuthType) ;
            if ( AV70isValidAuthType )
            {
               // Types that need a user name cannot be used with a bare token, so they get error
               // 35. The same code is used below for types that are not Facebook, Google or
               // Twitter.
               if ( AV20AuthenticationType.gxTpr_Needusername )
               {
                  AV29Error = new SdtErrorSDT(context);
                  AV29Error.gxTpr_Code = 35;
                  AV29Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code));
                  AV30Errors.Add(AV29Error, 0);
               }
               else
               {
                  // An impersonating type stores and looks up users under the impersonated type
                  // name (AV21). AV20's own name is still kept for the fallback lookups in S141,
                  // and AV94 keeps the requested name for the grant.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20AuthenticationType.gxTpr_Impersonate)) )
                  {
                     AV66isImpersonate = true;
                     AV21AuthenticationTypeName = AV20AuthenticationType.gxTpr_Impersonate;
                  }
                  else
                  {
                     AV21AuthenticationTypeName = AV20AuthenticationType.gxTpr_Name;
                  }
                  // Dispatch is an exact, case-sensitive comparison on the configured type.
                  // Facebook and Google need a token. Twitter needs both a token and a verifier. A
                  // missing value adds 129, 204 or 296, with the type's description put into the
                  // message.
                  if ( StringUtil.StrCmp(AV20AuthenticationType.gxTpr_Type, "Facebook") == 0 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ExternalToken)) )
                     {
                        S111 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return;
                        }
                     }
                     else
                     {
                        AV29Error = new SdtErrorSDT(context);
                        AV29Error.gxTpr_Code = 129;
                        AV29Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code)), AV20AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
                        AV30Errors.Add(AV29Error, 0);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV20AuthenticationType.gxTpr_Type, "Google") == 0 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ExternalToken)) )
                     {
                        S121 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return;
                        }
                     }
                     else
                     {
                        AV29Error = new SdtErrorSDT(context);
                        AV29Error.gxTpr_Code = 204;
                        AV29Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code)), AV20AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
                        AV30Errors.Add(AV29Error, 0);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV20AuthenticationType.gxTpr_Type, "Twitter") == 0 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ExternalToken)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV37ExternalVerifier)) )
                     {
                        S131 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return;
                        }
                     }
                     else
                     {
                        AV29Error = new SdtErrorSDT(context);
                        AV29Error.gxTpr_Code = 296;
                        AV29Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code)), AV20AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
                        AV30Errors.Add(AV29Error, 0);
                     }
                  }
                  else
                  {
                     AV29Error = new SdtErrorSDT(context);
                     AV29Error.gxTpr_Code = 35;
                     AV29Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code));
                     AV30Errors.Add(AV29Error, 0);
                  }
                  // The user is looked up or created only when the provider subroutine left no
                  // errors.
                  if ( AV30Errors.Count == 0 )
                  {
                     S141 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        return;
                     }
                  }
               }
            }
            else
            {
               // The repository rejected the type name: error 240, with the lowercased or default
               // name in the message.
               AV29Error = new SdtErrorSDT(context);
               AV29Error.gxTpr_Code = 240;
               AV29Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code)), AV94UserAutTypeName, "", "", "", "", "", "", "", "");
               AV30Errors.Add(AV29Error, 0);
            }
            // Session gate. The user must not be the repository's anonymous user, and either the
            // list must be empty or ValidRequiredData must be true. S168 sets that flag only when
            // it ran on an empty list, so errors returned by the required-data check itself do not
            // block the session. Business-component failures reset the flag to false, and those
            // failures do block it.
            if ( ( StringUtil.StrCmp(AV92User.gxTpr_Guid, AV24CacheRepository.gxTpr_Anonymoususerguid) != 0 ) && ( ( AV30Errors.Count == 0 ) || AV109ValidRequiredData ) )
            {
               // Commits the user insert or update before the policy and grant calls read it.
               // Because of this order, the user changes persist even if the grant later fails.
               context.CommitDataStores( "gamgxexternalauthenticationfromsdusingtoken", pr_default);
               // Incomplete required data adds error 161 at position 1 and sets the session mode
               // to "DATACOMPLETE" for the grant. The errors are saved here, because the list is
               // cleared just below once the policy loads.
               if ( ! AV96UserDataReqComplete )
               {
                  AV29Error = new SdtErrorSDT(context);
                  AV29Error.gxTpr_Code = 161;
                  AV29Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code));
                  AV30Errors.Add(AV29Error, 1);
                  AV8ValidCreateGrantAccessParSDT.gxTpr_Sessionmode = "DATACOMPLETE";
                  new gamsaverepositoryerror(context ).execute(  AV30Errors) ;
               }
               // The security policy uses its own error list, so a policy failure does not
               // overwrite AV30Errors; the two lists are only merged when the policy fails.
               new gamgetsecuritypolicy(context ).execute(  AV24CacheRepository,  AV92User.gxTpr_Guid, out  AV81SecurityPolicy, out  AV32ErrorsSecPol) ;
               if ( AV32ErrorsSecPol.Count == 0 )
               {
                  // The list is emptied before the grant, so earlier non-blocking errors such as
                  // 161 do not reach the caller on success.
                  AV30Errors.Clear();
                  AV8ValidCreateGrantAccessParSDT.gxTpr_Authenticationtypename = AV94UserAutTypeName;
                  AV8ValidCreateGrantAccessParSDT.gxTpr_Applicationid = AV16ApplicationId;
                  AV8ValidCreateGrantAccessParSDT.gxTpr_Appcliaccessuniquebyuser = AV11AppCliAccessUniqueByUser;
                  AV8ValidCreateGrantAccessParSDT.gxTpr_Userguid = AV92User.gxTpr_Guid;
                  AV8ValidCreateGrantAccessParSDT.gxTpr_Externaltoken = AV36ExternalToken;
                  // The grant parameters carry the type name, the application, the per-user flag,
                  // the user GUID and the provider token. The grant fills the session and may
                  // replace the error list.
                  new gamvalidcreategrantaccess(context ).execute(  AV24CacheRepository,  AV81SecurityPolicy,  AV8ValidCreateGrantAccessParSDT, ref  AV82Session, out  AV69IsOKGrant, out  AV30Errors) ;
                  if ( AV69IsOKGrant )
                  {
                     // Only a successful grant copies the session's tokens, user GUID and scope
                     // into the output and sets isOK to true; every other path returns false.
                     AV44GAMOauthAuthentication_out.gxTpr_Access_token = AV82Session.gxTpr_Token;
                     AV44GAMOauthAuthentication_out.gxTpr_Refresh_token = AV82Session.gxTpr_Refreshtoken;
                     AV44GAMOauthAuthentication_out.gxTpr_User_guid = AV82Session.gxTpr_User.gxTpr_Guid;
                     AV44GAMOauthAuthentication_out.gxTpr_Scope = AV82Session.gxTpr_Scope;
                     AV68isOK = true;
                  }
                  else
                  {
                     new gamsaverepositoryerror(context ).execute(  AV30Errors) ;
                  }
               }
               else
               {
                  // Appends the policy errors to the main list, which is saved at the end of the
                  // run.
                  new gamconcaterrors(context ).execute( ref  AV30Errors,  AV32ErrorsSecPol) ;
               }
            }
         }
         // Saves whatever errors are left. On some paths these errors were already saved above.
         if ( AV30Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV30Errors) ;
         }
         // Closing trace: the scope, the resulting user GUID, the success flag and the error list
         // as JSON.
         if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&scope.....................:"+AV80Scope );
            context.StatusMessage( "GAMTrace-&GAMOauthAuthentication_out:"+StringUtil.Trim( AV44GAMOauthAuthentication_out.gxTpr_User_guid) );
            context.StatusMessage( "GAMTrace-&isOK......................:"+StringUtil.BoolToStr( AV68isOK) );
            context.StatusMessage( "GAMTrace-&Errors....................:"+AV30Errors.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationFromSDUsingToken ====== END !!!" );
         }
         this.cleanup();
      }

      /// <summary>
      /// Facebook profile fetch. Over HTTPS on port 443, it asks the Graph API for the token
      /// owner's profile. On success it fills AV92User and the has-data flags; otherwise it adds an
      /// error built from the response.
      /// </summary>
      protected void S111( )
      {
         AV63httpClient.Secure = 1;
         AV63httpClient.Port = 443;
         AV63httpClient.Host = "graph.facebook.com";
         AV63httpClient.BaseURL = "/";
         // The token is concatenated into the query string as is. The field list limits the
         // response to the profile fields that are mapped below.
         AV87StrCall = "me?fields=id,email,first_name,last_name,birthday,gender,link,locale,timezone,verified,updated_time,picture&access_token=" + AV36ExternalToken;
         AV63httpClient.Execute("GET", AV87StrCall);
         // The raw body is kept for both the success and the error parse.
         AV79ResultHttpC = AV63httpClient.ToString();
         if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-graph.facebook.com/me::"+StringUtil.Trim( AV79ResultHttpC) );
         }
         // Only status 200 is treated as success; any other status, including redirects, goes to
         // the error branch.
         if ( AV63httpClient.StatusCode == 200 )
         {
            AV39facebookUser.FromJSonString(AV79ResultHttpC, null);
            // Unverified accounts are rejected with error 130.
            if ( AV39facebookUser.gxTpr_Verified )
            {
               // The lowercased Facebook id serves as both the user name and the external id, so
               // Facebook users are keyed by the provider id and not by email.
               AV103UserName = StringUtil.Trim( StringUtil.Lower( AV39facebookUser.gxTpr_Id));
               AV92User.gxTpr_Externalid = StringUtil.Trim( StringUtil.Lower( AV39facebookUser.gxTpr_Id));
               AV114ValidRequiredDataPar.gxTpr_Hasemail = true;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39facebookUser.gxTpr_Email)) )
               {
                  AV92User.gxTpr_Email = AV39facebookUser.gxTpr_Email;
               }
               else
               {
                  AV92User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV39facebookUser.gxTpr_Id))+"@facebook.com";
               }
               AV114ValidRequiredDataPar.gxTpr_Hasfirstname = true;
               AV92User.gxTpr_Firstname = AV39facebookUser.gxTpr_First_name;
               AV114ValidRequiredDataPar.gxTpr_Haslastname = true;
               AV92User.gxTpr_Lastname = AV39facebookUser.gxTpr_Last_name;
               // The birthday counts as supplied only when the response has one.
               AV114ValidRequiredDataPar.gxTpr_Hasbirthday = false;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39facebookUser.gxTpr_Birthday)) )
               {
                  AV114ValidRequiredDataPar.gxTpr_Hasbirthday = true;
                  // Rebuilds the date from the two characters at position 1, the two at position 4
                  // and the four at position 7, joined with slashes. It is then parsed with the
                  // current language's date format, so the result depends on that format.
                  AV28DateStr = StringUtil.Substring( AV39facebookUser.gxTpr_Birthday, 1, 2) + "/" + StringUtil.Substring( AV39facebookUser.gxTpr_Birthday, 4, 2) + "/" + StringUtil.Substring( AV39facebookUser.gxTpr_Birthday, 7, 4);
                  AV92User.gxTpr_Birthday = context.localUtil.CToD( AV28DateStr, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
               }
               AV114ValidRequiredDataPar.gxTpr_Hasgender = true;
               // Gender is compared trimmed and lowercased against English and Spanish words.
               // Anything else, including an empty value, becomes "N".
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV39facebookUser.gxTpr_Gender)), "hombre") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV39facebookUser.gxTpr_Gender)), "male") == 0 ) )
               {
                  AV92User.gxTpr_Gender = "M";
               }
               else if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV39facebookUser.gxTpr_Gender)), "mujer") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV39facebookUser.gxTpr_Gender)), "female") == 0 ) )
               {
                  AV92User.gxTpr_Gender = "F";
               }
               else
               {
                  AV92User.gxTpr_Gender = "N";
               }
               AV92User.gxTpr_Urlprofile = StringUtil.Trim( AV39facebookUser.gxTpr_Link);
               AV114ValidRequiredDataPar.gxTpr_Haslanguage = true;
               GXt_char1 = "";
               // Converts the provider locale into the language code that is stored for the user.
               new gamconvertexternallanguage(context ).execute(  AV39facebookUser.gxTpr_Locale, out  GXt_char1) ;
               AV92User.gxTpr_Language = GXt_char1;
               AV114ValidRequiredDataPar.gxTpr_Hastimezone = true;
               // The numeric offset is formatted with zero decimals in a width of 4 and then
               // trimmed, for example -3 becomes "-3".
               AV92User.gxTpr_Timezone = StringUtil.Trim( StringUtil.Str( (decimal)(AV39facebookUser.gxTpr_Timezone), 4, 0));
               // The image address comes from the nested picture.data.url object of the response.
               AV92User.gxTpr_Urlimage = StringUtil.Trim( AV39facebookUser.gxTpr_Picture.gxTpr_Data.gxTpr_Url);
               // Facebook supplies no postal code or country here, so both flags stay false for
               // the required-data check.
               AV114ValidRequiredDataPar.gxTpr_Haspostcode = false;
               AV114ValidRequiredDataPar.gxTpr_Hascountry = false;
            }
            else
            {
               AV29Error = new SdtErrorSDT(context);
               AV29Error.gxTpr_Code = 130;
               AV29Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code)), AV20AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
               AV30Errors.Add(AV29Error, 0);
            }
         }
         else
         {
            // This line is written whether or not tracing is enabled.
            context.StatusMessage( "GAMTrace-Facebook Error 1:"+StringUtil.Trim( AV79ResultHttpC) );
            AV88String = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79ResultHttpC)) )
            {
               // A non-empty body is parsed as a Facebook error. The message is formatted as
               // "<message> (Facebook:<type>)", for example "Bad token (Facebook:SomeType)".
               AV38facebookError.FromJSonString(AV79ResultHttpC, null);
               AV88String = StringUtil.Format( context.GetMessage( "%1 (Facebook:%2)", ""), StringUtil.Trim( AV38facebookError.gxTpr_Error.gxTpr_Message), StringUtil.Trim( AV38facebookError.gxTpr_Error.gxTpr_Type), "", "", "", "", "", "", "");
            }
            AV29Error = new SdtErrorSDT(context);
            AV29Error.gxTpr_Code = 91;
            // If there is no usable body, the stored description for error 91 is filled with the
            // type description and with HTTP details: the error code with two decimals, the error
            // description and the status code.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV88String)) )
            {
               AV29Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code)), AV20AuthenticationType.gxTpr_Description, "HTTP "+StringUtil.Str( (decimal)(AV63httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV63httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( (decimal)(AV63httpClient.StatusCode), 0), 10, 0), "", "", "", "", "", "", "");
            }
            else
            {
               AV29Error.gxTpr_Message = AV88String;
            }
            AV30Errors.Add(AV29Error, 0);
         }
      }

      /// <summary>
      /// Google profile fetch. It calls the userinfo endpoint for the configured API version and
      /// maps the response into AV92User and the has-data flags.
      /// </summary>
      protected void S121( )
      {
         AV63httpClient.Secure = 1;
         AV63httpClient.Port = 443;
         AV63httpClient.Host = "www.googleapis.com";
         AV63httpClient.BaseURL = "/";
         // The version path comes from the type's Google settings, for example "v2" gives
         // "oauth2/v2/userinfo?access_token=<token>".
         AV87StrCall = "oauth2/" + AV20AuthenticationType.gxTpr_Google.gxTpr_Versionpath + "/userinfo?access_token=" + AV36ExternalToken;
         AV63httpClient.Execute("GET", AV87StrCall);
         AV79ResultHttpC = AV63httpClient.ToString();
         if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-www.googleapis.com/oauth2/"+AV20AuthenticationType.gxTpr_Google.gxTpr_Versionpath+"/userinfo::"+StringUtil.Trim( AV79ResultHttpC) );
         }
         if ( AV63httpClient.StatusCode == 200 )
         {
            AV47GoogleUser.FromJSonString(AV79ResultHttpC, null);
            // An email is required (error 7 if missing), and it must be verified (error 206 if
            // not).
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV47GoogleUser.gxTpr_Email)) )
            {
               if ( AV47GoogleUser.gxTpr_Verified_email )
               {
                  // Google users are keyed by the lowercased email as the user name. The Google id
                  // is stored as the external id.
                  AV103UserName = StringUtil.Trim( StringUtil.Lower( AV47GoogleUser.gxTpr_Email));
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV103UserName)) )
                  {
                     AV103UserName = StringUtil.Trim( StringUtil.Lower( AV47GoogleUser.gxTpr_Id));
                  }
                  AV92User.gxTpr_Externalid = StringUtil.Trim( StringUtil.Lower( AV47GoogleUser.gxTpr_Id));
                  AV114ValidRequiredDataPar.gxTpr_Hasemail = true;
                  AV92User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV47GoogleUser.gxTpr_Email));
                  AV114ValidRequiredDataPar.gxTpr_Hasfirstname = true;
                  AV92User.gxTpr_Firstname = AV47GoogleUser.gxTpr_Given_name;
                  AV114ValidRequiredDataPar.gxTpr_Haslastname = true;
                  AV92User.gxTpr_Lastname = AV47GoogleUser.gxTpr_Family_name;
                  // Google provides no birthday here, so the flag is set false and the birthday is
                  // left unset.
                  AV114ValidRequiredDataPar.gxTpr_Hasbirthday = false;
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV47GoogleUser.gxTpr_Gender)), "hombre") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV47GoogleUser.gxTpr_Gender)), "male") == 0 ) )
                  {
                     AV92User.gxTpr_Gender = "M";
                  }
                  else if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV47GoogleUser.gxTpr_Gender)), "mujer") == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV47GoogleUser.gxTpr_Gender)), "female") == 0 ) )
                  {
                     AV92User.gxTpr_Gender = "F";
                  }
                  else
                  {
                     AV92User.gxTpr_Gender = "N";
                  }
                  AV114ValidRequiredDataPar.gxTpr_Hasgender = true;
                  AV114ValidRequiredDataPar.gxTpr_Haspostcode = false;
                  AV114ValidRequiredDataPar.gxTpr_Hascountry = false;
                  GXt_char1 = "";
                  new gamconvertexternallanguage(context ).execute(  AV47GoogleUser.gxTpr_Locale, out  GXt_char1) ;
                  AV92User.gxTpr_Language = GXt_char1;
                  AV114ValidRequiredDataPar.gxTpr_Haslanguage = true;
                  // The timezone text is stored trimmed, as received.
                  AV92User.gxTpr_Timezone = StringUtil.Trim( AV47GoogleUser.gxTpr_Timezone);
                  AV114ValidRequiredDataPar.gxTpr_Hastimezone = true;
                  AV92User.gxTpr_Urlimage = StringUtil.Trim( AV47GoogleUser.gxTpr_Picture);
                  AV92User.gxTpr_Urlprofile = StringUtil.Trim( AV47GoogleUser.gxTpr_Link);
               }
               else
               {
                  AV29Error = new SdtErrorSDT(context);
                  AV29Error.gxTpr_Code = 206;
                  AV29Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code)), AV20AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
                  AV30Errors.Add(AV29Error, 0);
               }
            }
            else
            {
               AV29Error = new SdtErrorSDT(context);
               AV29Error.gxTpr_Code = 7;
               AV29Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code));
               AV30Errors.Add(AV29Error, 0);
            }
         }
         else
         {
            // Error path like Facebook's: the message is the parsed error field formatted as
            // "<error> (Google)". Without a body it falls back to the description for error 202
            // with the HTTP details.
            context.StatusMessage( "GAMTrace-Google Error 1:"+StringUtil.Trim( AV79ResultHttpC) );
            AV88String = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79ResultHttpC)) )
            {
               AV45GoogleError.FromJSonString(AV79ResultHttpC, null);
               AV88String = StringUtil.Format( context.GetMessage( "%1 (Google)", ""), StringUtil.Trim( AV45GoogleError.gxTpr_Error), "", "", "", "", "", "", "", "");
            }
            AV29Error = new SdtErrorSDT(context);
            AV29Error.gxTpr_Code = 202;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV88String)) )
            {
               AV29Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code)), "HTTP "+StringUtil.Str( (decimal)(AV63httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV63httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( (decimal)(AV63httpClient.StatusCode), 0), 10, 0), "", "", "", "", "", "", "", "");
            }
            else
            {
               AV29Error.gxTpr_Message = AV88String;
            }
            AV30Errors.Add(AV29Error, 0);
         }
      }

      /// <summary>
      /// Twitter credential check. It signs an OAuth request using the type's consumer key and
      /// secret together with the caller's token and verifier, and reads the account profile.
      /// </summary>
      protected void S131( )
      {
         // A fresh helper on each call keeps no state from an earlier signature.
         AV74OAuth = new SdtGXOAuthHelper(context);
         AV74OAuth.gxTpr_Consumerkey = AV20AuthenticationType.gxTpr_Twitter.gxTpr_Consumerkey;
         AV74OAuth.gxTpr_Consumersecret = AV20AuthenticationType.gxTpr_Twitter.gxTpr_Consumersecret;
         AV74OAuth.gxTpr_Accesstoken = AV36ExternalToken;
         AV74OAuth.gxTpr_Accessverifier = AV37ExternalVerifier;
         // The signature is computed over the method and the full absolute URL. The request sent
         // below uses the same resource as a relative path on api.twitter.com, and the two must
         // match or the provider rejects the signature.
         AV87StrCall = "https://api.twitter.com/" + AV20AuthenticationType.gxTpr_Twitter.gxTpr_Versionpath + "/account/verify_credentials.json";
         AV62HeaderOAtuh = AV74OAuth.getoauthapiheader("get", StringUtil.Trim( AV87StrCall), "");
         // The header is added to the shared client before the request is executed.
         AV63httpClient.AddHeader("Authorization", AV62HeaderOAtuh);
         AV63httpClient.Secure = 1;
         AV63httpClient.Port = 443;
         AV63httpClient.Host = "api.twitter.com";
         AV63httpClient.BaseURL = "/";
         AV87StrCall = AV20AuthenticationType.gxTpr_Twitter.gxTpr_Versionpath + "/account/verify_credentials.json";
         AV63httpClient.Execute("GET", AV87StrCall);
         AV79ResultHttpC = AV63httpClient.ToString();
         if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+StringUtil.Trim( AV87StrCall)+"::"+StringUtil.Trim( AV79ResultHttpC) );
         }
         if ( AV63httpClient.StatusCode == 200 )
         {
            // On 200 only the JSON is parsed. The user is filled after the error check below.
            AV91twitterUser.FromJSonString(AV79ResultHttpC, null);
         }
         else
         {
            context.StatusMessage( "GAMTrace-Twitter Error 1:"+StringUtil.Trim( AV79ResultHttpC) );
            AV88String = "";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV79ResultHttpC)) )
            {
               AV90twitterError.FromJSonString(AV79ResultHttpC, null);
               // Takes the first entry of the returned errors array (collection index 1). The
               // message has the form "<message> (Twitter:<code>)", with the code formatted in a
               // width of 4 and trimmed.
               AV88String = StringUtil.Format( context.GetMessage( "%1 (Twitter:%2)", ""), StringUtil.Trim( ((SdtGAMtwitterErrorSDT)AV90twitterError.gxTpr_Errors.Item(1)).gxTpr_Message), StringUtil.Trim( StringUtil.Str( (decimal)(((SdtGAMtwitterErrorSDT)AV90twitterError.gxTpr_Errors.Item(1)).gxTpr_Code), 4, 0)), "", "", "", "", "", "", "");
            }
            AV29Error = new SdtErrorSDT(context);
            AV29Error.gxTpr_Code = 97;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV88String)) )
            {
               AV29Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code)), "HTTP "+StringUtil.Str( (decimal)(AV63httpClient.ErrCode), 10, 2)+"-"+StringUtil.Trim( AV63httpClient.ErrDescription)+" - StatusCode:"+StringUtil.Str( NumberUtil.Trunc( (decimal)(AV63httpClient.StatusCode), 0), 10, 0), "", "", "", "", "", "", "", "");
            }
            else
            {
               AV29Error.gxTpr_Message = AV88String;
            }
            AV30Errors.Add(AV29Error, 0);
         }
         // Profile fields are filled only when the list is empty. The check covers every error in
         // the list, not just the HTTP one.
         if ( AV30Errors.Count == 0 )
         {
            // The lowercased screen name becomes the user name, and the lowercased numeric id
            // string becomes the external id.
            AV103UserName = StringUtil.Trim( StringUtil.Lower( AV91twitterUser.gxTpr_Screen_name));
            AV92User.gxTpr_Externalid = StringUtil.Trim( StringUtil.Lower( AV91twitterUser.gxTpr_Id_str));
            AV42FullName = AV91twitterUser.gxTpr_Name;
            // The full display name is passed together with the user and the flags by reference,
            // so that procedure sets the name fields and their flags.
            new gamdeterminateusernames(context ).execute(  AV42FullName, ref  AV92User, ref  AV114ValidRequiredDataPar) ;
            AV114ValidRequiredDataPar.gxTpr_Hasemail = true;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV91twitterUser.gxTpr_Email)) )
            {
               AV92User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV91twitterUser.gxTpr_Email));
            }
            else
            {
               AV92User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV91twitterUser.gxTpr_Screen_name))+"@twitter.com";
            }
            // Birthday and gender are marked as supplied even though this subroutine sets no
            // values for them.
            AV114ValidRequiredDataPar.gxTpr_Hasbirthday = true;
            AV114ValidRequiredDataPar.gxTpr_Hasgender = true;
            // The profile address is built from the screen name.
            AV92User.gxTpr_Urlprofile = "https://twitter.com/"+StringUtil.Trim( AV91twitterUser.gxTpr_Screen_name);
            AV92User.gxTpr_Urlimage = StringUtil.Trim( AV91twitterUser.gxTpr_Profile_image_url);
            AV114ValidRequiredDataPar.gxTpr_Haslanguage = true;
            GXt_char1 = "";
            new gamconvertexternallanguage(context ).execute(  AV91twitterUser.gxTpr_Lang, out  GXt_char1) ;
            AV92User.gxTpr_Language = GXt_char1;
            AV114ValidRequiredDataPar.gxTpr_Hastimezone = true;
            AV92User.gxTpr_Timezone = AV91twitterUser.gxTpr_Time_zone;
            AV114ValidRequiredDataPar.gxTpr_Haspostcode = false;
            AV114ValidRequiredDataPar.gxTpr_Hascountry = false;
         }
      }

      /// <summary>
      /// Finds the stored user for the provider identity, or creates one, then merges the provider
      /// data and links the user to the repository. Results go into AV92User, AV100UserGUID and the
      /// error list.
      /// </summary>
      protected void S141( )
      {
         if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==UpdateCreateUserInGAM ++++++" );
         }
         // Login text in the form namespace\type\name, for example "main\facebook\12345".
         AV102UserLogin = StringUtil.Trim( AV24CacheRepository.gxTpr_Namespace) + "\\" + StringUtil.Trim( AV94UserAutTypeName) + "\\" + StringUtil.Trim( AV103UserName);
         AV64IsAutoRegisteredUser = false;
         AV65IsErrorSafeToCommit = false;
         AV99UserExist = false;
         // The GUID is cleared so that only a lookup below, or S151, can decide which user is
         // updated.
         AV92User.gxTpr_Guid = "";
         AV92User.gxTpr_Email = StringUtil.Trim( StringUtil.Lower( AV92User.gxTpr_Email));
         // An external id of "0" is treated as missing, which leads to error 60 below.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV92User.gxTpr_Externalid), "0") == 0 )
         {
            AV92User.gxTpr_Externalid = "";
         }
         AV92User.gxTpr_Guid = "";
         // Lookups stop at the first match, in this order: external id under the effective type
         // name; then, for impersonation, external id under the type's own name; then email under
         // the effective name; then email under the own name. Without impersonation the only
         // fallback is email under the effective name.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Externalid)) )
         {
            AV118GXLvl509 = 0;
            /* Using cursor P00H63 */
            pr_default.execute(1, new Object[] {AV24CacheRepository.gxTpr_Namespace, AV21AuthenticationTypeName, AV92User.gxTpr_Externalid});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A40UserName = P00H63_A40UserName[0];
               A1040UserIsDevice = P00H63_A1040UserIsDevice[0];
               A39UserIsDlt = P00H63_A39UserIsDlt[0];
               A42UserExtId = P00H63_A42UserExtId[0];
               n42UserExtId = P00H63_n42UserExtId[0];
               A358UserAutTypeName = P00H63_A358UserAutTypeName[0];
               A437UserNameSpace = P00H63_A437UserNameSpace[0];
               A286UserGUID = P00H63_A286UserGUID[0];
               AV118GXLvl509 = 1;
               AV100UserGUID = A286UserGUID;
               AV99UserExist = true;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            pr_default.close(1);
            // No match on the external id under the effective name.
            if ( AV118GXLvl509 == 0 )
            {
               if ( AV66isImpersonate )
               {
                  AV119GXLvl523 = 0;
                  /* Using cursor P00H64 */
                  pr_default.execute(2, new Object[] {AV24CacheRepository.gxTpr_Namespace, AV20AuthenticationType.gxTpr_Name, AV92User.gxTpr_Externalid});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A40UserName = P00H64_A40UserName[0];
                     A1040UserIsDevice = P00H64_A1040UserIsDevice[0];
                     A39UserIsDlt = P00H64_A39UserIsDlt[0];
                     A42UserExtId = P00H64_A42UserExtId[0];
                     n42UserExtId = P00H64_n42UserExtId[0];
                     A358UserAutTypeName = P00H64_A358UserAutTypeName[0];
                     A437UserNameSpace = P00H64_A437UserNameSpace[0];
                     A286UserGUID = P00H64_A286UserGUID[0];
                     AV119GXLvl523 = 1;
                     AV100UserGUID = A286UserGUID;
                     AV99UserExist = true;
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     break;
                  }
                  pr_default.close(2);
                  if ( AV119GXLvl523 == 0 )
                  {
                     // Email lookups are skipped when no email is known.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Email)) )
                     {
                        AV120GXLvl537 = 0;
                        /* Using cursor P00H65 */
                        pr_default.execute(3, new Object[] {AV24CacheRepository.gxTpr_Namespace, AV21AuthenticationTypeName, AV92User.gxTpr_Email});
                        while ( (pr_default.getStatus(3) != 101) )
                        {
                           A40UserName = P00H65_A40UserName[0];
                           A1040UserIsDevice = P00H65_A1040UserIsDevice[0];
                           A39UserIsDlt = P00H65_A39UserIsDlt[0];
                           A41UserEMail = P00H65_A41UserEMail[0];
                           A358UserAutTypeName = P00H65_A358UserAutTypeName[0];
                           A437UserNameSpace = P00H65_A437UserNameSpace[0];
                           A286UserGUID = P00H65_A286UserGUID[0];
                           AV120GXLvl537 = 1;
                           AV100UserGUID = A286UserGUID;
                           AV99UserExist = true;
                           /* Exit For each command. Update data (if necessary), close cursors & exit. */
                           break;
                        }
                        pr_default.close(3);
                        if ( AV120GXLvl537 == 0 )
                        {
                           /* Using cursor P00H66 */
                           pr_default.execute(4, new Object[] {AV24CacheRepository.gxTpr_Namespace, AV20AuthenticationType.gxTpr_Name, AV92User.gxTpr_Email});
                           while ( (pr_default.getStatus(4) != 101) )
                           {
                              A40UserName = P00H66_A40UserName[0];
                              A1040UserIsDevice = P00H66_A1040UserIsDevice[0];
                              A39UserIsDlt = P00H66_A39UserIsDlt[0];
                              A41UserEMail = P00H66_A41UserEMail[0];
                              A358UserAutTypeName = P00H66_A358UserAutTypeName[0];
                              A437UserNameSpace = P00H66_A437UserNameSpace[0];
                              A286UserGUID = P00H66_A286UserGUID[0];
                              AV100UserGUID = A286UserGUID;
                              AV99UserExist = true;
                              /* Exit For each command. Update data (if necessary), close cursors & exit. */
                              break;
                           }
                           pr_default.close(4);
                        }
                     }
                  }
               }
               else
               {
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Email)) )
                  {
                     /* Using cursor P00H67 */
                     pr_default.execute(5, new Object[] {AV24CacheRepository.gxTpr_Namespace, AV21AuthenticationTypeName, AV92User.gxTpr_Email});
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A40UserName = P00H67_A40UserName[0];
                        A1040UserIsDevice = P00H67_A1040UserIsDevice[0];
                        A39UserIsDlt = P00H67_A39UserIsDlt[0];
                        A41UserEMail = P00H67_A41UserEMail[0];
                        A358UserAutTypeName = P00H67_A358UserAutTypeName[0];
                        A437UserNameSpace = P00H67_A437UserNameSpace[0];
                        A286UserGUID = P00H67_A286UserGUID[0];
                        AV100UserGUID = A286UserGUID;
                        AV99UserExist = true;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        break;
                     }
                     pr_default.close(5);
                  }
               }
            }
            // If nothing matched, S151 may adopt a device session's user. Otherwise a new user is
            // created further down.
            if ( ! AV99UserExist )
            {
               S151 ();
               if (returnInSub) return;
            }
         }
         else
         {
            // Without an external id the user cannot be identified: error 60, with text such as
            // "google ExternalID" in the message.
            AV29Error = new SdtErrorSDT(context);
            AV29Error.gxTpr_Code = 60;
            AV89Text = StringUtil.Trim( StringUtil.Lower( AV20AuthenticationType.gxTpr_Name)) + " ExternalID";
            AV29Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code)), AV89Text, "", "", "", "", "", "", "", "");
            AV30Errors.Add(AV29Error, 0);
         }
         // Refuses to act on the repository's anonymous user (error 118, added at position 1).
         if ( StringUtil.StrCmp(AV100UserGUID, AV24CacheRepository.gxTpr_Anonymoususerguid) == 0 )
         {
            AV29Error = new SdtErrorSDT(context);
            AV29Error.gxTpr_Code = 118;
            AV29Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code));
            AV30Errors.Add(AV29Error, 1);
         }
         // Defaults shared by update and create: the user is not deleted, not auto-registered, has
         // no password-change constraints and a password that never expires, with Now as the last
         // change. The name is the provider-derived user name.
         if ( AV30Errors.Count == 0 )
         {
            AV92User.gxTpr_Namespace = AV24CacheRepository.gxTpr_Namespace;
            AV92User.gxTpr_Authenticationtypename = AV21AuthenticationTypeName;
            AV92User.gxTpr_Isdeleted = false;
            AV92User.gxTpr_Isautoregistereduser = false;
            AV92User.gxTpr_Cannotchangepassword = false;
            AV92User.gxTpr_Mustchangepassword = false;
            AV92User.gxTpr_Passwordneverexpires = true;
            AV92User.gxTpr_Datelastchangepassword = AV73Now;
            AV92User.gxTpr_Name = AV103UserName;
            if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&User:"+StringUtil.Trim( AV100UserGUID)+":"+AV92User.ToJSonString(false) );
            }
            // Update path: read the stored row for the found GUID and merge in the provider data.
            if ( AV99UserExist )
            {
               /* Using cursor P00H68 */
               pr_default.execute(6, new Object[] {AV100UserGUID, AV100UserGUID});
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A286UserGUID = P00H68_A286UserGUID[0];
                  A59UserIsBlk = P00H68_A59UserIsBlk[0];
                  A546UserBlkLastDate = P00H68_A546UserBlkLastDate[0];
                  n546UserBlkLastDate = P00H68_n546UserBlkLastDate[0];
                  A739UserDateLastAuth = P00H68_A739UserDateLastAuth[0];
                  n739UserDateLastAuth = P00H68_n739UserDateLastAuth[0];
                  A41UserEMail = P00H68_A41UserEMail[0];
                  A42UserExtId = P00H68_A42UserExtId[0];
                  n42UserExtId = P00H68_n42UserExtId[0];
                  A43UserFirstName = P00H68_A43UserFirstName[0];
                  n43UserFirstName = P00H68_n43UserFirstName[0];
                  A44UserLastName = P00H68_A44UserLastName[0];
                  n44UserLastName = P00H68_n44UserLastName[0];
                  A46UserBirthday = P00H68_A46UserBirthday[0];
                  n46UserBirthday = P00H68_n46UserBirthday[0];
                  A45UserGender = P00H68_A45UserGender[0];
                  A1036UserURLImage = P00H68_A1036UserURLImage[0];
                  n1036UserURLImage = P00H68_n1036UserURLImage[0];
                  A1037UserURLProf = P00H68_A1037UserURLProf[0];
                  n1037UserURLProf = P00H68_n1037UserURLProf[0];
                  A509UserPostCode = P00H68_A509UserPostCode[0];
                  n509UserPostCode = P00H68_n509UserPostCode[0];
                  A510CountryId = P00H68_A510CountryId[0];
                  n510CountryId = P00H68_n510CountryId[0];
                  A518UserLng = P00H68_A518UserLng[0];
                  n518UserLng = P00H68_n518UserLng[0];
                  A512UserTimeZone = P00H68_A512UserTimeZone[0];
                  n512UserTimeZone = P00H68_n512UserTimeZone[0];
                  A513UserPhone = P00H68_A513UserPhone[0];
                  n513UserPhone = P00H68_n513UserPhone[0];
                  A514UserAddress = P00H68_A514UserAddress[0];
                  n514UserAddress = P00H68_n514UserAddress[0];
                  A516UserCity = P00H68_A516UserCity[0];
                  n516UserCity = P00H68_n516UserCity[0];
                  A517UserState = P00H68_A517UserState[0];
                  n517UserState = P00H68_n517UserState[0];
                  A1041UserDataReqComplete = P00H68_A1041UserDataReqComplete[0];
                  A1042UserDataReqCompleteKey = P00H68_A1042UserDataReqCompleteKey[0];
                  n1042UserDataReqCompleteKey = P00H68_n1042UserDataReqCompleteKey[0];
                  A51UserPwd = P00H68_A51UserPwd[0];
                  A39UserIsDlt = P00H68_A39UserIsDlt[0];
                  A1040UserIsDevice = P00H68_A1040UserIsDevice[0];
                  A57UserNotChgPwd = P00H68_A57UserNotChgPwd[0];
                  A56UserChgPwdNexLog = P00H68_A56UserChgPwdNexLog[0];
                  A58UserPwdNevExp = P00H68_A58UserPwdNevExp[0];
                  A52UserDateLastChgPwd = P00H68_A52UserDateLastChgPwd[0];
                  n52UserDateLastChgPwd = P00H68_n52UserDateLastChgPwd[0];
                  A943UserUpdUser = P00H68_A943UserUpdUser[0];
                  n943UserUpdUser = P00H68_n943UserUpdUser[0];
                  A942UserUpdDate = P00H68_A942UserUpdDate[0];
                  n942UserUpdDate = P00H68_n942UserUpdDate[0];
                  A40UserName = P00H68_A40UserName[0];
                  A358UserAutTypeName = P00H68_A358UserAutTypeName[0];
                  A437UserNameSpace = P00H68_A437UserNameSpace[0];
                  OV101UserIsBlk = AV101UserIsBlk;
                  // The stored login is built from the stored namespace and type name, both
                  // lowercased, and the stored name, which is not lowercased.
                  A724UserLogin = StringUtil.Trim( StringUtil.Lower( A437UserNameSpace)) + "\\" + StringUtil.Trim( StringUtil.Lower( A358UserAutTypeName)) + "\\" + StringUtil.Trim( A40UserName);
                  if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-Update User..." );
                  }
                  AV92User.gxTpr_Login = A724UserLogin;
                  AV101UserIsBlk = A59UserIsBlk;
                  // The block check takes the last block date and may change the block flag by
                  // reference. Its errors are appended to the main list.
                  new gamcheckuserisblocked(context ).execute(  AV24CacheRepository,  A546UserBlkLastDate, ref  AV101UserIsBlk, out  AV31Errors2) ;
                  new gamconcaterrors(context ).execute( ref  AV30Errors,  AV31Errors2) ;
                  // The resulting block flag is copied into the row value so that the update
                  // writes it.
                  A59UserIsBlk = AV101UserIsBlk;
                  if ( AV30Errors.Count == 0 )
                  {
                     AV92User.gxTpr_Guid = A286UserGUID;
                     AV92User.gxTpr_Datelastauthentication = A739UserDateLastAuth;
                     A358UserAutTypeName = AV21AuthenticationTypeName;
                     A40UserName = AV103UserName;
                     // The stored email is only filled when empty; an existing email is never
                     // replaced. Each other field is overwritten only when the provider value is
                     // not blank, so stored data is never erased.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) )
                     {
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Email)) )
                        {
                           A41UserEMail = AV92User.gxTpr_Email;
                        }
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Externalid)) )
                     {
                        A42UserExtId = AV92User.gxTpr_Externalid;
                        n42UserExtId = false;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Firstname)) )
                     {
                        A43UserFirstName = AV92User.gxTpr_Firstname;
                        n43UserFirstName = false;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Lastname)) )
                     {
                        A44UserLastName = AV92User.gxTpr_Lastname;
                        n44UserLastName = false;
                     }
                     // DateTime.MinValue means no birthday was supplied.
                     if ( ! ( DateTime.MinValue == AV92User.gxTpr_Birthday ) )
                     {
                        A46UserBirthday = AV92User.gxTpr_Birthday;
                        n46UserBirthday = false;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Gender)) )
                     {
                        A45UserGender = AV92User.gxTpr_Gender;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Urlimage)) )
                     {
                        A1036UserURLImage = AV92User.gxTpr_Urlimage;
                        n1036UserURLImage = false;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Urlprofile)) )
                     {
                        A1037UserURLProf = AV92User.gxTpr_Urlprofile;
                        n1037UserURLProf = false;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Postcode)) )
                     {
                        A509UserPostCode = AV92User.gxTpr_Postcode;
                        n509UserPostCode = false;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Country.gxTpr_Id)) )
                     {
                        A510CountryId = AV92User.gxTpr_Country.gxTpr_Id;
                        n510CountryId = false;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Language)) )
                     {
                        A518UserLng = StringUtil.Trim( StringUtil.Lower( AV92User.gxTpr_Language));
                        n518UserLng = false;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Timezone)) )
                     {
                        A512UserTimeZone = AV92User.gxTpr_Timezone;
                        n512UserTimeZone = false;
                     }
                     // The has-data flags are recomputed from the merged row. Stored phone,
                     // address, city, state and photo therefore count toward completeness even
                     // though the providers never supply them.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hasemail = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A43UserFirstName)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hasfirstname = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A44UserLastName)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Haslastname = true;
                     }
                     if ( ! ( DateTime.MinValue == A46UserBirthday ) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hasbirthday = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A45UserGender)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hasgender = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A513UserPhone)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hasphone = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A514UserAddress)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hasaddress = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A516UserCity)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hascity = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A517UserState)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hasstate = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A509UserPostCode)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Haspostcode = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A510CountryId)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hascountry = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A518UserLng)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Haslanguage = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A512UserTimeZone)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hastimezone = true;
                     }
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1036UserURLImage)) )
                     {
                        AV114ValidRequiredDataPar.gxTpr_Hasphoto = true;
                     }
                     // Runs the required-data check, which sets AV96UserDataReqComplete and
                     // ValidRequiredData.
                     S168 ();
                     if ( returnInSub )
                     {
                        pr_default.close(6);
                        returnInSub = true;
                        return;
                     }
                     // Complete data clears the completion key. Incomplete data gets a newly
                     // generated key, stored with the row.
                     A1041UserDataReqComplete = AV96UserDataReqComplete;
                     if ( AV96UserDataReqComplete )
                     {
                        AV97UserDataReqCompleteKey = "";
                     }
                     else
                     {
                        GXt_char1 = AV97UserDataReqCompleteKey;
                        new gamgeneratekeytocompleteuserdata(context ).execute( out  GXt_char1) ;
                        AV97UserDataReqCompleteKey = GXt_char1;
                     }
                     A1042UserDataReqCompleteKey = AV97UserDataReqCompleteKey;
                     n1042UserDataReqCompleteKey = false;
                     // The password column is set to empty for this externally authenticated user,
                     // and the password flags come from the defaults set above.
                     A51UserPwd = "";
                     A39UserIsDlt = AV92User.gxTpr_Isdeleted;
                     A1040UserIsDevice = AV92User.gxTpr_Isautoregistereduser;
                     A57UserNotChgPwd = AV92User.gxTpr_Cannotchangepassword;
                     A56UserChgPwdNexLog = AV92User.gxTpr_Mustchangepassword;
                     A58UserPwdNevExp = AV92User.gxTpr_Passwordneverexpires;
                     A52UserDateLastChgPwd = AV92User.gxTpr_Datelastchangepassword;
                     n52UserDateLastChgPwd = false;
                     // The user is recorded as the one who made the update, with Now as the update
                     // date.
                     A943UserUpdUser = A286UserGUID;
                     n943UserUpdUser = false;
                     A942UserUpdDate = AV73Now;
                     n942UserUpdDate = false;
                     // Links the user to the current repository. A "duplicateprimarykey" message
                     // means the link already exists and is ignored. Any other message becomes
                     // error 42 and clears ValidRequiredData, which blocks the session.
                     AV108UserRepBC.gxTpr_Userguid = AV92User.gxTpr_Guid;
                     AV108UserRepBC.gxTpr_Repid = AV24CacheRepository.gxTpr_Id;
                     GXt_char1 = "Insert";
                     new userrepositorybc(context ).execute( ref  AV108UserRepBC, ref  GXt_char1, ref  AV72Messages, out  AV85StatusBC) ;
                     if ( ! AV85StatusBC )
                     {
                        if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
                        {
                           context.StatusMessage( "GAMTrace-BC UserRepository:"+AV72Messages.ToJSonString(false) );
                        }
                        AV124GXV1 = 1;
                        while ( AV124GXV1 <= AV72Messages.Count )
                        {
                           AV71Message = ((GeneXus.Utils.SdtMessages_Message)AV72Messages.Item(AV124GXV1));
                           if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV71Message.gxTpr_Id)), "duplicateprimarykey") != 0 )
                           {
                              AV29Error = new SdtErrorSDT(context);
                              AV29Error.gxTpr_Code = 42;
                              AV29Error.gxTpr_Message = StringUtil.Trim( AV71Message.gxTpr_Id)+" - "+StringUtil.Trim( AV71Message.gxTpr_Description);
                              AV30Errors.Add(AV29Error, 0);
                              AV109ValidRequiredData = false;
                           }
                           AV124GXV1 = (int)(AV124GXV1+1);
                        }
                     }
                  }
                  // Cursor 7 writes the row back. It is outside the error check, so it also runs
                  // when the block check added errors. In that case only the block flag differs
                  // from the values read.
                  pr_default.execute(7, new Object[] {A59UserIsBlk, A41UserEMail, n42UserExtId, A42UserExtId, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, n46UserBirthday, A46UserBirthday, A45UserGender, n1036UserURLImage, A1036UserURLImage, n1037UserURLProf, A1037UserURLProf, n509UserPostCode, A509UserPostCode, n510CountryId, A510CountryId, n518UserLng, A518UserLng, n512UserTimeZone, A512UserTimeZone, A1041UserDataReqComplete, n1042UserDataReqCompleteKey, A1042UserDataReqCompleteKey, A51UserPwd, A39UserIsDlt, A1040UserIsDevice, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n52UserDateLastChgPwd, A52UserDateLastChgPwd, n943UserUpdUser, A943UserUpdUser, n942UserUpdDate, A942UserUpdDate, A40UserName, A358UserAutTypeName, A286UserGUID});
                  pr_default.close(7);
                  // Marks User data as changed in the default store's smart cache, so that cached
                  // reads see the update.
                  dsDefault.SmartCacheProvider.SetUpdated("User") ;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  break;
               }
               // Closes cursor 6 after the loop, whether or not a row was read.
               pr_default.close(6);
            }
            else
            {
               // Create path for a user that no lookup found.
               if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-New User..." );
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Externalid)) )
               {
                  // Error 125 is added if another user already holds this external id under the
                  // user's type name.
                  new gamexistuserexternalid(context ).execute(  AV24CacheRepository,  AV92User.gxTpr_Authenticationtypename,  AV92User.gxTpr_Externalid, out  AV35ExistUserGUID, out  AV34Exist) ;
                  if ( AV34Exist )
                  {
                     AV29Error = new SdtErrorSDT(context);
                     AV29Error.gxTpr_Code = 125;
                     AV29Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code));
                     AV30Errors.Add(AV29Error, 0);
                  }
               }
               else
               {
                  AV92User.gxTpr_Externalid = "";
               }
               // The GUID is set only when known; leaving it unset keeps any GUID that S151 placed
               // on the business component.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV92User.gxTpr_Guid)) )
               {
                  AV95UserBC.gxTpr_Userguid = AV92User.gxTpr_Guid;
               }
               AV95UserBC.gxTpr_Usernamespace = AV24CacheRepository.gxTpr_Namespace;
               AV95UserBC.gxTpr_Userauttypename = AV92User.gxTpr_Authenticationtypename;
               AV95UserBC.gxTpr_Username = StringUtil.Trim( AV92User.gxTpr_Name);
               AV95UserBC.gxTpr_Useremail = AV92User.gxTpr_Email;
               AV95UserBC.gxTpr_Userextid = AV92User.gxTpr_Externalid;
               AV95UserBC.gxTpr_Userfirstname = AV92User.gxTpr_Firstname;
               AV95UserBC.gxTpr_Userlastname = AV92User.gxTpr_Lastname;
               AV95UserBC.gxTpr_Userisdevice = AV92User.gxTpr_Isautoregistereduser;
               AV95UserBC.gxTpr_Userbirthday = AV92User.gxTpr_Birthday;
               AV95UserBC.gxTpr_Usergender = AV92User.gxTpr_Gender;
               AV95UserBC.gxTpr_Userurlimage = AV92User.gxTpr_Urlimage;
               AV95UserBC.gxTpr_Userurlprof = AV92User.gxTpr_Urlprofile;
               AV95UserBC.gxTpr_Userpostcode = AV92User.gxTpr_Postcode;
               AV95UserBC.gxTpr_Countryid = AV92User.gxTpr_Country.gxTpr_Id;
               AV95UserBC.gxTpr_Userlng = AV92User.gxTpr_Language;
               AV95UserBC.gxTpr_Usertimezone = AV92User.gxTpr_Timezone;
               // New users start unblocked.
               AV95UserBC.gxTpr_Userisblk = false;
               AV95UserBC.gxTpr_Userisdlt = AV92User.gxTpr_Isdeleted;
               // The required-data check runs before the completion flag and key are set, so they
               // reflect its result.
               S168 ();
               if (returnInSub) return;
               AV95UserBC.gxTpr_Userdatareqcomplete = AV96UserDataReqComplete;
               if ( AV96UserDataReqComplete )
               {
                  AV97UserDataReqCompleteKey = "";
               }
               else
               {
                  GXt_char1 = AV97UserDataReqCompleteKey;
                  new gamgeneratekeytocompleteuserdata(context ).execute( out  GXt_char1) ;
                  AV97UserDataReqCompleteKey = GXt_char1;
               }
               AV95UserBC.gxTpr_Userdatareqcompletekey = AV97UserDataReqCompleteKey;
               AV95UserBC.gxTpr_Usernotchgpwd = AV92User.gxTpr_Cannotchangepassword;
               AV95UserBC.gxTpr_Userchgpwdnexlog = AV92User.gxTpr_Mustchangepassword;
               AV95UserBC.gxTpr_Userpwdnevexp = AV92User.gxTpr_Passwordneverexpires;
               AV95UserBC.gxTpr_Userdatelastchgpwd = AV92User.gxTpr_Datelastchangepassword;
               // Activation depends on the repository method. "A" activates at once with no key.
               // "D" leaves the user inactive with no key. "U" leaves the user inactive with a
               // generated key. Any other value adds error 84.
               AV95UserBC.gxTpr_Userisact = false;
               AV95UserBC.gxTpr_Useractdate = DateTime.MinValue;
               if ( StringUtil.StrCmp(AV24CacheRepository.gxTpr_Useractivationmethod, "A") == 0 )
               {
                  AV95UserBC.gxTpr_Userisact = true;
                  AV95UserBC.gxTpr_Useractkey = "";
               }
               else if ( StringUtil.StrCmp(AV24CacheRepository.gxTpr_Useractivationmethod, "D") == 0 )
               {
                  AV95UserBC.gxTpr_Useractkey = "";
               }
               else if ( StringUtil.StrCmp(AV24CacheRepository.gxTpr_Useractivationmethod, "U") == 0 )
               {
                  GXt_char1 = "";
                  new gamgenerateuserkey(context ).execute( out  GXt_char1) ;
                  AV95UserBC.gxTpr_Useractkey = GXt_char1;
               }
               else
               {
                  AV29Error = new SdtErrorSDT(context);
                  AV29Error.gxTpr_Code = 84;
                  AV29Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV29Error.gxTpr_Code));
                  AV30Errors.Add(AV29Error, 0);
               }
               // An auto-registered user adopted by S151 is updated in place; otherwise a new user
               // is inserted.
               if ( AV64IsAutoRegisteredUser )
               {
                  if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-Update UserBC:"+AV95UserBC.ToJSonString(true) );
                  }
                  GXt_char1 = "Update";
                  new userbc(context ).execute( ref  AV95UserBC, ref  GXt_char1, ref  AV72Messages, out  AV85StatusBC) ;
               }
               else
               {
                  if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-Create UserBC:"+AV95UserBC.ToJSonString(true) );
                  }
                  GXt_char1 = "Insert";
                  new userbc(context ).execute( ref  AV95UserBC, ref  GXt_char1, ref  AV72Messages, out  AV85StatusBC) ;
               }
               // The login is taken from the business component whether or not the save succeeded.
               AV92User.gxTpr_Login = AV95UserBC.gxTpr_Userlogin;
               if ( AV85StatusBC )
               {
                  AV92User.gxTpr_Guid = AV95UserBC.gxTpr_Userguid;
                  // Only a newly inserted user is linked to the repository here, with the same
                  // duplicate-key handling as on the update path.
                  if ( ! AV64IsAutoRegisteredUser )
                  {
                     AV108UserRepBC.gxTpr_Userguid = AV95UserBC.gxTpr_Userguid;
                     AV108UserRepBC.gxTpr_Repid = AV24CacheRepository.gxTpr_Id;
                     GXt_char1 = "Insert";
                     new userrepositorybc(context ).execute( ref  AV108UserRepBC, ref  GXt_char1, ref  AV72Messages, out  AV85StatusBC) ;
                     if ( ! AV85StatusBC )
                     {
                        if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
                        {
                           context.StatusMessage( "GAMTrace-BC UserRepository:"+AV72Messages.ToJSonString(false) );
                        }
                        AV125GXV2 = 1;
                        while ( AV125GXV2 <= AV72Messages.Count )
                        {
                           AV71Message = ((GeneXus.Utils.SdtMessages_Message)AV72Messages.Item(AV125GXV2));
                           if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV71Message.gxTpr_Id)), "duplicateprimarykey") != 0 )
                           {
                              AV29Error = new SdtErrorSDT(context);
                              AV29Error.gxTpr_Code = 42;
                              AV29Error.gxTpr_Message = StringUtil.Trim( AV71Message.gxTpr_Id)+" - "+StringUtil.Trim( AV71Message.gxTpr_Description);
                              AV30Errors.Add(AV29Error, 0);
                              AV109ValidRequiredData = false;
                           }
                           AV125GXV2 = (int)(AV125GXV2+1);
                        }
                     }
                  }
               }
               else
               {
                  // A failed save turns the business-component messages into errors and clears
                  // ValidRequiredData, which keeps the session gate closed.
                  new gamconcaterrorsmessagesbc(context ).execute( ref  AV30Errors,  AV72Messages) ;
                  AV109ValidRequiredData = false;
               }
            }
         }
      }

      /// <summary>
      /// When the session type is 3, reads the current session of that type. If its user is
      /// auto-registered, that user is loaded so that S141 updates it instead of inserting a new
      /// one.
      /// </summary>
      protected void S151( )
      {
         if ( AV84SessionType == 3 )
         {
            if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&isFromDevice: True" );
            }
            AV83SessionPar.gxTpr_Mode = "READ";
            AV83SessionPar.gxTpr_Type = 3;
            new gamsessionapiread(context ).execute(  AV24CacheRepository,  AV83SessionPar, out  AV82Session, out  AV33ErrorsSes) ;
            if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&Session:"+StringUtil.Trim( AV82Session.gxTpr_User.gxTpr_Guid) );
            }
            if ( AV33ErrorsSes.Count == 0 )
            {
               // Only auto-registered session users are adopted; any other session user leaves the
               // create path unchanged.
               if ( AV82Session.gxTpr_User.gxTpr_Isautoregistereduser )
               {
                  AV64IsAutoRegisteredUser = true;
                  AV95UserBC.gxTpr_Userguid = AV82Session.gxTpr_User.gxTpr_Guid;
                  if ( AV24CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-AutoRegistered User GUID:"+StringUtil.Trim( AV82Session.gxTpr_User.gxTpr_Guid) );
                  }
                  GXt_char1 = "Display";
                  // "Display" loads the stored user into the business component. On success the
                  // errors are cleared, the user is no longer flagged as a device, and its GUID
                  // becomes the user GUID.
                  new userbc(context ).execute( ref  AV95UserBC, ref  GXt_char1, ref  AV72Messages, out  AV86StatusBCSes) ;
                  if ( AV86StatusBCSes )
                  {
                     AV30Errors.Clear();
                     AV95UserBC.gxTpr_Userisdevice = false;
                     AV100UserGUID = AV95UserBC.gxTpr_Userguid;
                  }
                  else
                  {
                     new gamconcaterrorsmessagesbc(context ).execute( ref  AV30Errors,  AV72Messages) ;
                  }
               }
            }
         }
      }

      /// <summary>
      /// Required-data check. ValidRequiredData is true only if the check actually ran, which
      /// happens only when the list was empty beforehand. The called procedure replaces the error
      /// list and returns whether the data is complete.
      /// </summary>
      protected void S168( )
      {
         AV109ValidRequiredData = false;
         if ( AV30Errors.Count == 0 )
         {
            AV109ValidRequiredData = true;
            AV114ValidRequiredDataPar.gxTpr_Userauttypetype = AV20AuthenticationType.gxTpr_Type;
            // The current completeness value is staged in a temporary, which the out parameter
            // then overwrites.
            GXt_boolean2 = AV96UserDataReqComplete;
            new gamuservalidrequireddatarepository(context ).execute(  AV24CacheRepository,  AV114ValidRequiredDataPar, out  AV30Errors, out  GXt_boolean2) ;
            AV96UserDataReqComplete = GXt_boolean2;
         }
      }

      /// <summary>
      /// Ends the run. Connections are closed only when this instance created its own context, and
      /// exitApplication is always called.
      /// </summary>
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
      /// Empty: every cursor is closed explicitly after its loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Allocates every working object and one-element cursor buffers, and registers the cursors.
      /// It must run before executePrivate on each call.
      /// </summary>
      public override void initialize( )
      {
         AV73Now = (DateTime)(DateTime.MinValue);
         AV76RedirURL = "";
         AV100UserGUID = "";
         AV24CacheRepository = new SdtCacheRepository(context);
         AV23CacheConnectionCli = new SdtCacheConnectionCli(context);
         scmdbuf = "";
         P00H62_A867AppCliId = new string[] {""} ;
         P00H62_n867AppCliId = new bool[] {false} ;
         P00H62_A1RepId = new int[1] ;
         P00H62_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         P00H62_n873AppCliRevoked = new bool[] {false} ;
         P00H62_A868AppCliSecret = new string[] {""} ;
         P00H62_n868AppCliSecret = new bool[] {false} ;
         P00H62_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         P00H62_A131AppId = new long[1] ;
         A867AppCliId = "";
         A873AppCliRevoked = DateTime.MinValue;
         A868AppCliSecret = "";
         AV11AppCliAccessUniqueByUser = false;
         AV29Error = new SdtErrorSDT(context);
         AV94UserAutTypeName = "";
         AV20AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV21AuthenticationTypeName = "";
         AV92User = new SdtUserSDT(context);
         // Starts as true, so if S168 never runs the session gate does not add error 161.
         AV96UserDataReqComplete = true;
         AV8ValidCreateGrantAccessParSDT = new SdtValidCreateGrantAccessParSDT(context);
         AV81SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV32ErrorsSecPol = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV82Session = new SdtSessionSDT(context);
         AV63httpClient = new GxHttpClient( context);
         AV87StrCall = "";
         AV79ResultHttpC = "";
         AV39facebookUser = new SdtGAMfacebookUserSDT(context);
         AV103UserName = "";
         AV114ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
         AV28DateStr = "";
         AV88String = "";
         AV38facebookError = new SdtGAMfacebookErrorSDT(context);
         AV47GoogleUser = new SdtGAMgoogleUserSDT(context);
         AV45GoogleError = new SdtGAMgoogleErrorSDT(context);
         AV74OAuth = new SdtGXOAuthHelper(context);
         AV62HeaderOAtuh = "";
         AV91twitterUser = new SdtGAMtwitterUserSDT(context);
         AV90twitterError = new SdtGAMtwitterErrorsSDT(context);
         AV42FullName = "";
         AV102UserLogin = "";
         P00H63_A40UserName = new string[] {""} ;
         P00H63_A1040UserIsDevice = new bool[] {false} ;
         P00H63_A39UserIsDlt = new bool[] {false} ;
         P00H63_A42UserExtId = new string[] {""} ;
         P00H63_n42UserExtId = new bool[] {false} ;
         P00H63_A358UserAutTypeName = new string[] {""} ;
         P00H63_A437UserNameSpace = new string[] {""} ;
         P00H63_A286UserGUID = new string[] {""} ;
         A40UserName = "";
         A42UserExtId = "";
         A358UserAutTypeName = "";
         A437UserNameSpace = "";
         A286UserGUID = "";
         P00H64_A40UserName = new string[] {""} ;
         P00H64_A1040UserIsDevice = new bool[] {false} ;
         P00H64_A39UserIsDlt = new bool[] {false} ;
         P00H64_A42UserExtId = new string[] {""} ;
         P00H64_n42UserExtId = new bool[] {false} ;
         P00H64_A358UserAutTypeName = new string[] {""} ;
         P00H64_A437UserNameSpace = new string[] {""} ;
         P00H64_A286UserGUID = new string[] {""} ;
         P00H65_A40UserName = new string[] {""} ;
         P00H65_A1040UserIsDevice = new bool[] {false} ;
         P00H65_A39UserIsDlt = new bool[] {false} ;
         P00H65_A41UserEMail = new string[] {""} ;
         P00H65_A358UserAutTypeName = new string[] {""} ;
         P00H65_A437UserNameSpace = new string[] {""} ;
         P00H65_A286UserGUID = new string[] {""} ;
         A41UserEMail = "";
         P00H66_A40UserName = new string[] {""} ;
         P00H66_A1040UserIsDevice = new bool[] {false} ;
         P00H66_A39UserIsDlt = new bool[] {false} ;
         P00H66_A41UserEMail = new string[] {""} ;
         P00H66_A358UserAutTypeName = new string[] {""} ;
         P00H66_A437UserNameSpace = new string[] {""} ;
         P00H66_A286UserGUID = new string[] {""} ;
         P00H67_A40UserName = new string[] {""} ;
         P00H67_A1040UserIsDevice = new bool[] {false} ;
         P00H67_A39UserIsDlt = new bool[] {false} ;
         P00H67_A41UserEMail = new string[] {""} ;
         P00H67_A358UserAutTypeName = new string[] {""} ;
         P00H67_A437UserNameSpace = new string[] {""} ;
         P00H67_A286UserGUID = new string[] {""} ;
         AV89Text = "";
         P00H68_A286UserGUID = new string[] {""} ;
         P00H68_A59UserIsBlk = new bool[] {false} ;
         P00H68_A546UserBlkLastDate = new DateTime[] {DateTime.MinValue} ;
         P00H68_n546UserBlkLastDate = new bool[] {false} ;
         P00H68_A739UserDateLastAuth = new DateTime[] {DateTime.MinValue} ;
         P00H68_n739UserDateLastAuth = new bool[] {false} ;
         P00H68_A41UserEMail = new string[] {""} ;
         P00H68_A42UserExtId = new string[] {""} ;
         P00H68_n42UserExtId = new bool[] {false} ;
         P00H68_A43UserFirstName = new string[] {""} ;
         P00H68_n43UserFirstName = new bool[] {false} ;
         P00H68_A44UserLastName = new string[] {""} ;
         P00H68_n44UserLastName = new bool[] {false} ;
         P00H68_A46UserBirthday = new DateTime[] {DateTime.MinValue} ;
         P00H68_n46UserBirthday = new bool[] {false} ;
         P00H68_A45UserGender = new string[] {""} ;
         P00H68_A1036UserURLImage = new string[] {""} ;
         P00H68_n1036UserURLImage = new bool[] {false} ;
         P00H68_A1037UserURLProf = new string[] {""} ;
         P00H68_n1037UserURLProf = new bool[] {false} ;
         P00H68_A509UserPostCode = new string[] {""} ;
         P00H68_n509UserPostCode = new bool[] {false} ;
         P00H68_A510CountryId = new string[] {""} ;
         P00H68_n510CountryId = new bool[] {false} ;
         P00H68_A518UserLng = new string[] {""} ;
         P00H68_n518UserLng = new bool[] {false} ;
         P00H68_A512UserTimeZone = new string[] {""} ;
         P00H68_n512UserTimeZone = new bool[] {false} ;
         P00H68_A513UserPhone = new string[] {""} ;
         P00H68_n513UserPhone = new bool[] {false} ;
         P00H68_A514UserAddress = new string[] {""} ;
         P00H68_n514UserAddress = new bool[] {false} ;
         P00H68_A516UserCity = new string[] {""} ;
         P00H68_n516UserCity = new bool[] {false} ;
         P00H68_A517UserState = new string[] {""} ;
         P00H68_n517UserState = new bool[] {false} ;
         P00H68_A1041UserDataReqComplete = new bool[] {false} ;
         P00H68_A1042UserDataReqCompleteKey = new string[] {""} ;
         P00H68_n1042UserDataReqCompleteKey = new bool[] {false} ;
         P00H68_A51UserPwd = new string[] {""} ;
         P00H68_A39UserIsDlt = new bool[] {false} ;
         P00H68_A1040UserIsDevice = new bool[] {false} ;
         P00H68_A57UserNotChgPwd = new bool[] {false} ;
         P00H68_A56UserChgPwdNexLog = new bool[] {false} ;
         P00H68_A58UserPwdNevExp = new bool[] {false} ;
         P00H68_A52UserDateLastChgPwd = new DateTime[] {DateTime.MinValue} ;
         P00H68_n52UserDateLastChgPwd = new bool[] {false} ;
         P00H68_A943UserUpdUser = new string[] {""} ;
         P00H68_n943UserUpdUser = new bool[] {false} ;
         P00H68_A942UserUpdDate = new DateTime[] {DateTime.MinValue} ;
         P00H68_n942UserUpdDate = new bool[] {false} ;
         P00H68_A40UserName = new string[] {""} ;
         P00H68_A358UserAutTypeName = new string[] {""} ;
         P00H68_A437UserNameSpace = new string[] {""} ;
         A546UserBlkLastDate = DateTime.MinValue;
         A739UserDateLastAuth = DateTime.MinValue;
         A43UserFirstName = "";
         A44UserLastName = "";
         A46UserBirthday = DateTime.MinValue;
         A45UserGender = "";
         A1036UserURLImage = "";
         A1037UserURLProf = "";
         A509UserPostCode = "";
         A510CountryId = "";
         A518UserLng = "";
         A512UserTimeZone = "";
         A513UserPhone = "";
         A514UserAddress = "";
         A516UserCity = "";
         A517UserState = "";
         A1042UserDataReqCompleteKey = "";
         A51UserPwd = "";
         A52UserDateLastChgPwd = DateTime.MinValue;
         A943UserUpdUser = "";
         A942UserUpdDate = (DateTime)(DateTime.MinValue);
         AV101UserIsBlk = false;
         A724UserLogin = "";
         AV31Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV97UserDataReqCompleteKey = "";
         AV108UserRepBC = new SdtUserRepository(context);
         AV72Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV71Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV35ExistUserGUID = "";
         AV95UserBC = new SdtUser(context);
         A55UserActDate = (DateTime)(DateTime.MinValue);
         AV83SessionPar = new SdtAPISessionParSDT(context);
         AV33ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         GXt_char1 = "";
         // The GAM store provider is created with no cursors.
         pr_gam = new DataStoreProvider(context, new gamgxexternalauthenticationfromsdusingtoken__gam(),
            new Object[][] {
            }
         );
         // The default store has nine cursor slots, indexed by the number passed to
         // pr_default.execute. Slots 0 to 6 list the buffers each query fills, in column order.
         // Slot 7, the user update, and slot 8 have no output buffers.
         pr_default = new DataStoreProvider(context, new gamgxexternalauthenticationfromsdusingtoken__default(),
            new Object[][] {
                new Object[] {
               P00H62_A867AppCliId, P00H62_n867AppCliId, P00H62_A1RepId, P00H62_A873AppCliRevoked, P00H62_n873AppCliRevoked, P00H62_A868AppCliSecret, P00H62_n868AppCliSecret, P00H62_A1029AppCliAccessUniqueByUser, P00H62_A131AppId
               }
               , new Object[] {
               P00H63_A40UserName, P00H63_A1040UserIsDevice, P00H63_A39UserIsDlt, P00H63_A42UserExtId, P00H63_n42UserExtId, P00H63_A358UserAutTypeName, P00H63_A437UserNameSpace, P00H63_A286UserGUID
               }
               , new Object[] {
               P00H64_A40UserName, P00H64_A1040UserIsDevice, P00H64_A39UserIsDlt, P00H64_A42UserExtId, P00H64_n42UserExtId, P00H64_A358UserAutTypeName, P00H64_A437UserNameSpace, P00H64_A286UserGUID
               }
               , new Object[] {
               P00H65_A40UserName, P00H65_A1040UserIsDevice, P00H65_A39UserIsDlt, P00H65_A41UserEMail, P00H65_A358UserAutTypeName, P00H65_A437UserNameSpace, P00H65_A286UserGUID
               }
               , new Object[] {
               P00H66_A40UserName, P00H66_A1040UserIsDevice, P00H66_A39UserIsDlt, P00H66_A41UserEMail, P00H66_A358UserAutTypeName, P00H66_A437UserNameSpace, P00H66_A286UserGUID
               }
               , new Object[] {
               P00H67_A40UserName, P00H67_A1040UserIsDevice, P00H67_A39UserIsDlt, P00H67_A41UserEMail, P00H67_A358UserAutTypeName, P00H67_A437UserNameSpace, P00H67_A286UserGUID
               }
               , new Object[] {
               P00H68_A286UserGUID, P00H68_A59UserIsBlk, P00H68_A546UserBlkLastDate, P00H68_n546UserBlkLastDate, P00H68_A739UserDateLastAuth, P00H68_n739UserDateLastAuth, P00H68_A41UserEMail, P00H68_A42UserExtId, P00H68_n42UserExtId, P00H68_A43UserFirstName,
               P00H68_n43UserFirstName, P00H68_A44UserLastName, P00H68_n44UserLastName, P00H68_A46UserBirthday, P00H68_n46UserBirthday, P00H68_A45UserGender, P00H68_A1036UserURLImage, P00H68_n1036UserURLImage, P00H68_A1037UserURLProf, P00H68_n1037UserURLProf,
               P00H68_A509UserPostCode, P00H68_n509UserPostCode, P00H68_A510CountryId, P00H68_n510CountryId, P00H68_A518UserLng, P00H68_n518UserLng, P00H68_A512UserTimeZone, P00H68_n512UserTimeZone, P00H68_A513UserPhone, P00H68_n513UserPhone,
               P00H68_A514UserAddress, P00H68_n514UserAddress, P00H68_A516UserCity, P00H68_n516UserCity, P00H68_A517UserState, P00H68_n517UserState, P00H68_A1041UserDataReqComplete, P00H68_A1042UserDataReqCompleteKey, P00H68_n1042UserDataReqCompleteKey, P00H68_A51UserPwd,
               P00H68_A39UserIsDlt, P00H68_A1040UserIsDevice, P00H68_A57UserNotChgPwd, P00H68_A56UserChgPwdNexLog, P00H68_A58UserPwdNevExp, P00H68_A52UserDateLastChgPwd, P00H68_n52UserDateLastChgPwd, P00H68_A943UserUpdUser, P00H68_n943UserUpdUser, P00H68_A942UserUpdDate,
               P00H68_n942UserUpdDate, P00H68_A40UserName, P00H68_A358UserAutTypeName, P00H68_A437UserNameSpace
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found-flags for cursors 0 to 3: 0 means no row was read, 1 means a row was read.
      /// </summary>
      private short AV117GXLvl29 ;
      private short AV118GXLvl509 ;
      private short AV119GXLvl523 ;
      private short AV120GXLvl537 ;
      /// <summary>
      /// Compared with 3 in S151; this class never assigns it.
      /// </summary>
      private short AV84SessionType ;
      private int A1RepId ;
      private int AV124GXV1 ;
      private int AV125GXV2 ;
      private long A131AppId ;
      private long AV16ApplicationId ;
      private string AV22AutType ;
      private string AV37ExternalVerifier ;
      private string AV13ApplicationCliId ;
      private string AV19ApplicationSecret ;
      private string AV80Scope ;
      private string AV100UserGUID ;
      private string scmdbuf ;
      private string A867AppCliId ;
      private string A868AppCliSecret ;
      private string AV94UserAutTypeName ;
      private string AV21AuthenticationTypeName ;
      private string AV87StrCall ;
      private string AV79ResultHttpC ;
      private string AV28DateStr ;
      private string AV88String ;
      private string AV62HeaderOAtuh ;
      private string AV42FullName ;
      private string A358UserAutTypeName ;
      private string A437UserNameSpace ;
      private string A286UserGUID ;
      private string AV89Text ;
      private string A43UserFirstName ;
      private string A44UserLastName ;
      private string A45UserGender ;
      private string A509UserPostCode ;
      private string A510CountryId ;
      private string A518UserLng ;
      private string A512UserTimeZone ;
      private string A513UserPhone ;
      private string A514UserAddress ;
      private string A516UserCity ;
      private string A517UserState ;
      private string A1042UserDataReqCompleteKey ;
      private string A51UserPwd ;
      private string AV97UserDataReqCompleteKey ;
      private string AV35ExistUserGUID ;
      private string GXt_char1 ;
      private DateTime AV73Now ;
      private DateTime A873AppCliRevoked ;
      private DateTime A546UserBlkLastDate ;
      private DateTime A739UserDateLastAuth ;
      private DateTime A52UserDateLastChgPwd ;
      private DateTime A942UserUpdDate ;
      private DateTime A55UserActDate ;
      private DateTime A46UserBirthday ;
      private bool AV68isOK ;
      private bool AV66isImpersonate ;
      private bool n867AppCliId ;
      private bool n873AppCliRevoked ;
      private bool n868AppCliSecret ;
      private bool A1029AppCliAccessUniqueByUser ;
      private bool OV11AppCliAccessUniqueByUser ;
      private bool AV11AppCliAccessUniqueByUser ;
      private bool AV70isValidAuthType ;
      /// <summary>
      /// Flag that the subroutine call sites check before continuing.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// True once S168 ran on an empty error list; set back to false by business-component
      /// failures. It is part of the session gate.
      /// </summary>
      private bool AV109ValidRequiredData ;
      /// <summary>
      /// Result of the required-data check, stored with the user and used to add error 161.
      /// </summary>
      private bool AV96UserDataReqComplete ;
      private bool AV69IsOKGrant ;
      private bool AV64IsAutoRegisteredUser ;
      private bool AV65IsErrorSafeToCommit ;
      private bool AV99UserExist ;
      private bool A1040UserIsDevice ;
      private bool A39UserIsDlt ;
      private bool n42UserExtId ;
      private bool A59UserIsBlk ;
      private bool n546UserBlkLastDate ;
      private bool n739UserDateLastAuth ;
      private bool n43UserFirstName ;
      private bool n44UserLastName ;
      private bool n46UserBirthday ;
      private bool n1036UserURLImage ;
      private bool n1037UserURLProf ;
      private bool n509UserPostCode ;
      private bool n510CountryId ;
      private bool n518UserLng ;
      private bool n512UserTimeZone ;
      private bool n513UserPhone ;
      private bool n514UserAddress ;
      private bool n516UserCity ;
      private bool n517UserState ;
      private bool A1041UserDataReqComplete ;
      private bool n1042UserDataReqCompleteKey ;
      private bool A57UserNotChgPwd ;
      private bool A56UserChgPwdNexLog ;
      private bool A58UserPwdNevExp ;
      private bool n52UserDateLastChgPwd ;
      private bool n943UserUpdUser ;
      private bool n942UserUpdDate ;
      private bool OV101UserIsBlk ;
      private bool AV101UserIsBlk ;
      private bool AV85StatusBC ;
      private bool AV34Exist ;
      private bool AV86StatusBCSes ;
      private bool GXt_boolean2 ;
      private string AV36ExternalToken ;
      private string AV76RedirURL ;
      private string AV103UserName ;
      private string AV102UserLogin ;
      private string A40UserName ;
      private string A42UserExtId ;
      private string A41UserEMail ;
      private string A1036UserURLImage ;
      private string A1037UserURLProf ;
      private string A943UserUpdUser ;
      private string A724UserLogin ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GxHttpClient AV63httpClient ;
      /// <summary>
      /// Data store providers that own the cursors; pr_default runs every query and the update.
      /// </summary>
      IDataStoreProvider pr_gam ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element output buffers that cursor 0 fills for each row it reads.
      /// </summary>
      private string[] P00H62_A867AppCliId ;
      private bool[] P00H62_n867AppCliId ;
      private int[] P00H62_A1RepId ;
      private DateTime[] P00H62_A873AppCliRevoked ;
      private bool[] P00H62_n873AppCliRevoked ;
      private string[] P00H62_A868AppCliSecret ;
      private bool[] P00H62_n868AppCliSecret ;
      private bool[] P00H62_A1029AppCliAccessUniqueByUser ;
      private long[] P00H62_A131AppId ;
      private string[] P00H63_A40UserName ;
      private bool[] P00H63_A1040UserIsDevice ;
      private bool[] P00H63_A39UserIsDlt ;
      private string[] P00H63_A42UserExtId ;
      private bool[] P00H63_n42UserExtId ;
      private string[] P00H63_A358UserAutTypeName ;
      private string[] P00H63_A437UserNameSpace ;
      private string[] P00H63_A286UserGUID ;
      private string[] P00H64_A40UserName ;
      private bool[] P00H64_A1040UserIsDevice ;
      private bool[] P00H64_A39UserIsDlt ;
      private string[] P00H64_A42UserExtId ;
      private bool[] P00H64_n42UserExtId ;
      private string[] P00H64_A358UserAutTypeName ;
      private string[] P00H64_A437UserNameSpace ;
      private string[] P00H64_A286UserGUID ;
      private string[] P00H65_A40UserName ;
      private bool[] P00H65_A1040UserIsDevice ;
      private bool[] P00H65_A39UserIsDlt ;
      private string[] P00H65_A41UserEMail ;
      private string[] P00H65_A358UserAutTypeName ;
      private string[] P00H65_A437UserNameSpace ;
      private string[] P00H65_A286UserGUID ;
      private string[] P00H66_A40UserName ;
      private bool[] P00H66_A1040UserIsDevice ;
      private bool[] P00H66_A39UserIsDlt ;
      private string[] P00H66_A41UserEMail ;
      private string[] P00H66_A358UserAutTypeName ;
      private string[] P00H66_A437UserNameSpace ;
      private string[] P00H66_A286UserGUID ;
      private string[] P00H67_A40UserName ;
      private bool[] P00H67_A1040UserIsDevice ;
      private bool[] P00H67_A39UserIsDlt ;
      private string[] P00H67_A41UserEMail ;
      private string[] P00H67_A358UserAutTypeName ;
      private string[] P00H67_A437UserNameSpace ;
      private string[] P00H67_A286UserGUID ;
      private string[] P00H68_A286UserGUID ;
      private bool[] P00H68_A59UserIsBlk ;
      private DateTime[] P00H68_A546UserBlkLastDate ;
      private bool[] P00H68_n546UserBlkLastDate ;
      private DateTime[] P00H68_A739UserDateLastAuth ;
      private bool[] P00H68_n739UserDateLastAuth ;
      private string[] P00H68_A41UserEMail ;
      private string[] P00H68_A42UserExtId ;
      private bool[] P00H68_n42UserExtId ;
      private string[] P00H68_A43UserFirstName ;
      private bool[] P00H68_n43UserFirstName ;
      private string[] P00H68_A44UserLastName ;
      private bool[] P00H68_n44UserLastName ;
      private DateTime[] P00H68_A46UserBirthday ;
      private bool[] P00H68_n46UserBirthday ;
      private string[] P00H68_A45UserGender ;
      private string[] P00H68_A1036UserURLImage ;
      private bool[] P00H68_n1036UserURLImage ;
      private string[] P00H68_A1037UserURLProf ;
      private bool[] P00H68_n1037UserURLProf ;
      private string[] P00H68_A509UserPostCode ;
      private bool[] P00H68_n509UserPostCode ;
      private string[] P00H68_A510CountryId ;
      private bool[] P00H68_n510CountryId ;
      private string[] P00H68_A518UserLng ;
      private bool[] P00H68_n518UserLng ;
      private string[] P00H68_A512UserTimeZone ;
      private bool[] P00H68_n512UserTimeZone ;
      private string[] P00H68_A513UserPhone ;
      private bool[] P00H68_n513UserPhone ;
      private string[] P00H68_A514UserAddress ;
      private bool[] P00H68_n514UserAddress ;
      private string[] P00H68_A516UserCity ;
      private bool[] P00H68_n516UserCity ;
      private string[] P00H68_A517UserState ;
      private bool[] P00H68_n517UserState ;
      private bool[] P00H68_A1041UserDataReqComplete ;
      private string[] P00H68_A1042UserDataReqCompleteKey ;
      private bool[] P00H68_n1042UserDataReqCompleteKey ;
      private string[] P00H68_A51UserPwd ;
      private bool[] P00H68_A39UserIsDlt ;
      private bool[] P00H68_A1040UserIsDevice ;
      private bool[] P00H68_A57UserNotChgPwd ;
      private bool[] P00H68_A56UserChgPwdNexLog ;
      private bool[] P00H68_A58UserPwdNevExp ;
      private DateTime[] P00H68_A52UserDateLastChgPwd ;
      private bool[] P00H68_n52UserDateLastChgPwd ;
      private string[] P00H68_A943UserUpdUser ;
      private bool[] P00H68_n943UserUpdUser ;
      private DateTime[] P00H68_A942UserUpdDate ;
      private bool[] P00H68_n942UserUpdDate ;
      private string[] P00H68_A40UserName ;
      private string[] P00H68_A358UserAutTypeName ;
      private string[] P00H68_A437UserNameSpace ;
      private SdtGAMOauthAuthentication_out aP7_GAMOauthAuthentication_out ;
      private bool aP8_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP9_Errors ;
      /// <summary>
      /// Shared error list. Several called procedures replace it through out parameters, so it must
      /// not be held as a reference across those calls.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV30Errors ;
      private GXBaseCollection<SdtErrorSDT> AV32ErrorsSecPol ;
      private GXBaseCollection<SdtErrorSDT> AV31Errors2 ;
      private GXBaseCollection<SdtErrorSDT> AV33ErrorsSes ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV72Messages ;
      private SdtCacheRepository AV24CacheRepository ;
      private SdtCacheRepository_Authentication AV20AuthenticationType ;
      private SdtCacheConnectionCli AV23CacheConnectionCli ;
      private SdtErrorSDT AV29Error ;
      private SdtGAMfacebookErrorSDT AV38facebookError ;
      private SdtGAMfacebookUserSDT AV39facebookUser ;
      private SdtGAMOauthAuthentication_in AV113GAMOauthAuthentication_in ;
      private SdtGAMOauthAuthentication_out AV44GAMOauthAuthentication_out ;
      private SdtGAMgoogleErrorSDT AV45GoogleError ;
      private SdtGAMgoogleUserSDT AV47GoogleUser ;
      private GeneXus.Utils.SdtMessages_Message AV71Message ;
      private SdtGXOAuthHelper AV74OAuth ;
      private SdtSecurityPolicySDT AV81SecurityPolicy ;
      private SdtSessionSDT AV82Session ;
      /// <summary>
      /// User assembled from the provider response and then completed from the stored row or the
      /// business component.
      /// </summary>
      private SdtUserSDT AV92User ;
      private SdtAPISessionParSDT AV83SessionPar ;
      private SdtGAMtwitterErrorsSDT AV90twitterError ;
      private SdtGAMtwitterUserSDT AV91twitterUser ;
      private SdtUser AV95UserBC ;
      private SdtUserRepository AV108UserRepBC ;
      private SdtValidCreateGrantAccessParSDT AV8ValidCreateGrantAccessParSDT ;
      /// <summary>
      /// Flags recording which profile data is present, passed to the required-data check.
      /// </summary>
      private SdtValidRequiredDataParSDT AV114ValidRequiredDataPar ;
   }

}
