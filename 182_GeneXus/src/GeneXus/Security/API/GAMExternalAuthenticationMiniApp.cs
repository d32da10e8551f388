/*
 * Runs the server side of a mini-app sign-in against a remote OAuth-style server for one requested
 * step. It validates the calling client against cached application data, and for step 2 it trades
 * an access code for a token and then fetches user info. The execute entry points copy the
 * arguments into fields, and ExecutePrivate runs the subroutines S111, S121, S131 and S141, which
 * share those fields. These include the HTTP client, the last response body and the error
 * collection. Results leave through the ref/out parameters, and failures are reported only as
 * entries in the error collection.
 */
using System;
using System.Data;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamexternalauthenticationminiapp : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// A standalone run builds its own context and loads the data stores, and IsMain marks that
      /// this instance owns the connections, so cleanup closes them.
      /// </summary>
      public gamexternalauthenticationminiapp( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Called from another program: it reuses the caller's context, and IsMain stays false so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public gamexternalauthenticationminiapp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields, runs initialize and then ExecutePrivate, and copies the
      /// fields back. The ref arguments can come back as different objects: the authentication type
      /// is replaced by S111's search, and the user by the user-info conversion in S131.
      /// </summary>
      public void execute( short aP0_GAMAuthenticationStep ,
                           SdtCacheRepository aP1_CacheRepository ,
                           ref SdtCacheRepository_Authentication aP2_AuthenticationType ,
                           out SdtApplicationSDT aP3_Application ,
                           ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                           ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                           ref SdtUserSDT aP6_User ,
                           ref SdtSessionSDT aP7_Session ,
                           out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT ,
                           out GXBaseCollection<SdtErrorSDT> aP9_Errors )
      {
         this.AV16GAMAuthenticationStep = aP0_GAMAuthenticationStep;
         this.AV11CacheRepository = aP1_CacheRepository;
         this.AV10AuthenticationType = aP2_AuthenticationType;
         // These three fresh objects are replaced again by initialize below; the parameter-backed
         // fields set here are not touched by initialize.
         this.AV9Application = new SdtApplicationSDT(context) ;
         this.AV17GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         this.AV37ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         this.AV36User = aP6_User;
         this.AV32Session = aP7_Session;
         this.AV18GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         // Read back only after the whole run, so every field replacement made by the subroutines
         // reaches the caller.
         aP2_AuthenticationType=this.AV10AuthenticationType;
         aP3_Application=this.AV9Application;
         aP4_GAMExternalAuthenticatinInputSDT=this.AV17GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=this.AV37ValidRequiredDataPar;
         aP6_User=this.AV36User;
         aP7_Session=this.AV32Session;
         aP8_GAMExternalAuthenticationOutputSDT=this.AV18GAMExternalAuthenticationOutputSDT;
         aP9_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same run as execute, but the errors are written into the aP9_Errors field and the same
      /// collection object is also returned.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( short aP0_GAMAuthenticationStep ,
                                                       SdtCacheRepository aP1_CacheRepository ,
                                                       ref SdtCacheRepository_Authentication aP2_AuthenticationType ,
                                                       out SdtApplicationSDT aP3_Application ,
                                                       ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                                                       ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                                                       ref SdtUserSDT aP6_User ,
                                                       ref SdtSessionSDT aP7_Session ,
                                                       out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT )
      {
         execute(aP0_GAMAuthenticationStep, aP1_CacheRepository, ref aP2_AuthenticationType, out aP3_Application, ref aP4_GAMExternalAuthenticatinInputSDT, ref aP5_ValidRequiredDataPar, ref aP6_User, ref aP7_Session, out aP8_GAMExternalAuthenticationOutputSDT, out aP9_Errors);
         return AV13Errors ;
      }

      /// <summary>
      /// Same argument handling as execute, but the run goes through the inherited SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly; the out values are read from
      /// the fields when it returns.
      /// </summary>
      public void executeSubmit( short aP0_GAMAuthenticationStep ,
                                 SdtCacheRepository aP1_CacheRepository ,
                                 ref SdtCacheRepository_Authentication aP2_AuthenticationType ,
                                 out SdtApplicationSDT aP3_Application ,
                                 ref SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ,
                                 ref SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ,
                                 ref SdtUserSDT aP6_User ,
                                 ref SdtSessionSDT aP7_Session ,
                                 out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT ,
                                 out GXBaseCollection<SdtErrorSDT> aP9_Errors )
      {
         this.AV16GAMAuthenticationStep = aP0_GAMAuthenticationStep;
         this.AV11CacheRepository = aP1_CacheRepository;
         this.AV10AuthenticationType = aP2_AuthenticationType;
         this.AV9Application = new SdtApplicationSDT(context) ;
         this.AV17GAMExternalAuthenticatinInputSDT = aP4_GAMExternalAuthenticatinInputSDT;
         this.AV37ValidRequiredDataPar = aP5_ValidRequiredDataPar;
         this.AV36User = aP6_User;
         this.AV32Session = aP7_Session;
         this.AV18GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_AuthenticationType=this.AV10AuthenticationType;
         aP3_Application=this.AV9Application;
         aP4_GAMExternalAuthenticatinInputSDT=this.AV17GAMExternalAuthenticatinInputSDT;
         aP5_ValidRequiredDataPar=this.AV37ValidRequiredDataPar;
         aP6_User=this.AV36User;
         aP7_Session=this.AV32Session;
         aP8_GAMExternalAuthenticationOutputSDT=this.AV18GAMExternalAuthenticationOutputSDT;
         aP9_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Always validates first and dispatches on the step only if validation left no errors. Step
      /// 2 runs the sign-in and step 9 runs sign-out; any other step value does nothing beyond
      /// validation. Every exit path goes through cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Tracing is on for any positive Enabletracing value and writes each input as JSON to the
         // status messages.
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMExternalAuthenticationMiniApp ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:" + StringUtil.Str( (decimal)(AV16GAMAuthenticationStep), 4, 0));
            context.StatusMessage( "GAMTrace-Parm2:" + AV11CacheRepository.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm3:" + AV10AuthenticationType.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm4:" + AV23LoginTmpPar.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm5:" + AV17GAMExternalAuthenticatinInputSDT.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm6:" + AV37ValidRequiredDataPar.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm7:" + AV36User.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm8:" + AV32Session.ToJSonString(false, true));
         }
         // Captured before any remote call, so a token's expiry is measured from the start of this
         // run and not from when the response arrives.
         AV25Now = DateTimeUtil.Now( context);
         /* Execute user subroutine: 'SETCACHEDERrors' */
         S111 ();
         // Each subroutine clears returnInSub on entry; if one leaves it set, the run stops here
         // after cleanup.
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Any error recorded by S111 (for example, unknown client or wrong secret) skips both the
         // sign-in and sign-out branches.
         if ( (AV13Errors.Count==0) )
         {
            if ( AV16GAMAuthenticationStep == 2 )
            {
               /* Execute user subroutine: 'SIGNINFROMSUPERAPP' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else if ( AV16GAMAuthenticationStep == 9 )
            {
               /* Execute user subroutine: 'SIGNOUT' */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         // The output and errors are traced even when validation failed, so a failed run still
         // shows its final state.
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-MiniApp GAMExternalAuthenticationOutput:" + AV18GAMExternalAuthenticationOutputSDT.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-MiniApp &Errors:" + AV13Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMExternalAuthenticationMiniApp ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Checks the caller against the cached application found by client id and records at most
      /// one error code. A blank GUID gives 39. A set revocation date gives 111. Mini-app disabled
      /// gives 585, a mode other than "client" gives 587, and a blank or different client secret
      /// gives 116. On success it selects the authentication type named by the application.
      /// </summary>
      protected void S111( )
      {
         /* 'SETCACHEDERRORS' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-MiniApp ==ValidApplicationClientID ++++++");
         }
         GXt_SdtApplicationSDT1 = AV9Application;
         // The application is passed by ref through a temporary because the lookup writes its
         // result into that argument.
         new gamgetcacheapplicationdata(context ).execute(  AV11CacheRepository,  0, "",  AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientid, ref  GXt_SdtApplicationSDT1) ;
         AV9Application = GXt_SdtApplicationSDT1;
         // A blank GUID after trimming is taken to mean that no application matched the client id.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Guid), "") == 0 )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 39;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
            AV13Errors.Add(AV12Error, 0);
         }
         else
         {
            // DateTime.MinValue means no revocation date is set; only then do the remaining checks
            // run.
            if ( DateTime.MinValue == AV9Application.gxTpr_Clientrevoked )
            {
               if ( AV9Application.gxTpr_Miniappenable )
               {
                  if ( StringUtil.StrCmp(AV9Application.gxTpr_Miniappmode, "client") == 0 )
                  {
                     // A blank secret and a non-matching secret both lead to the same error code,
                     // 116.
                     if ( StringUtil.StrCmp(StringUtil.RTrim( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret), "") != 0 )
                     {
                        // The stored and supplied secrets are compared as given, without trimming.
                        if ( StringUtil.StrCmp(AV9Application.gxTpr_Clientsecret, AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_clientsecret) == 0 )
                        {
                           // Collection positions start at 1, so the loop runs from 1 to Count
                           // inclusive.
                           AV41GXV1 = 1;
                           while ( AV41GXV1 <= AV11CacheRepository.gxTpr_Authentications.Count )
                           {
                              // The field is overwritten on every pass. For items [A, B, C] with
                              // the wanted name "B", it holds A and then B, and the loop breaks on
                              // B. If nothing matches, it is left holding C.
                              AV10AuthenticationType = ((SdtCacheRepository_Authentication)AV11CacheRepository.gxTpr_Authentications.Item(AV41GXV1));
                              if ( StringUtil.StrCmp(AV10AuthenticationType.gxTpr_Name, AV9Application.gxTpr_Miniappuserauthenticationtypename) == 0 )
                              {
                                 AV39isOKAuthType = true;
                                 break;
                              }
                              AV41GXV1 = (int)(AV41GXV1+1);
                           }
                        }
                        else
                        {
                           AV12Error = new SdtErrorSDT(context);
                           AV12Error.gxTpr_Code = 116;
                           AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                           AV13Errors.Add(AV12Error, 0);
                        }
                     }
                     else
                     {
                        AV12Error = new SdtErrorSDT(context);
                        AV12Error.gxTpr_Code = 116;
                        AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                        AV13Errors.Add(AV12Error, 0);
                     }
                  }
                  else
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 587;
                     AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                     AV13Errors.Add(AV12Error, 0);
                  }
               }
               else
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 585;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
            }
            else
            {
               // A revoked client discards any errors gathered so far and reports only code 111.
               AV13Errors.Clear();
               AV40isUserOK = false;
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 111;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
         }
      }

      /// <summary>
      /// Exchanges an access code for a token at the remote token endpoint and, when a token comes
      /// back, continues with S131. When Isoauthencryptado is set, the incoming parameters, the
      /// request and the response all go through the application's client encryption key. Without
      /// it, plain form fields are posted. Non-200 responses are turned into errors by S141.
      /// </summary>
      protected void S121( )
      {
         /* 'SIGNINFROMSUPERAPP' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-MiniApp ==SignInFromSuperApp ++++++");
         }
         if ( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado )
         {
            // Encrypted mode needs a non-blank client encryption key; without one, error 231 is
            // recorded.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Clientencryptionkey), "") == 0 )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 231;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
            else
            {
               // The decrypted key holds "&"-separated name=value pairs; only "code" and
               // "repository" are picked up and other names are ignored.
               AV24MiniAppParam = Decrypt64( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_key, AV9Application.gxTpr_Clientencryptionkey);
               if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-MiniApp &MiniAppParam:" + AV24MiniAppParam);
               }
               // For example, "code=abc&repository=r1" splits into two pairs, and these set
               // Parm_accesscode to "abc" and Parm_repository to "r1". Names and values are
               // trimmed before use.
               AV8aParms = GxRegex.Split(AV24MiniAppParam,"&");
               AV21i = 1;
               while ( AV21i <= AV8aParms.Count )
               {
                  AV38VarReg = GxRegex.Split(AV8aParms.GetString(AV21i),"=");
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV38VarReg.GetString(1)), "code") == 0 )
                  {
                     AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode = StringUtil.Trim( AV38VarReg.GetString(2));
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( AV38VarReg.GetString(1)), "repository") == 0 )
                  {
                     AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = StringUtil.Trim( AV38VarReg.GetString(2));
                  }
                  AV21i = (short)(AV21i+1);
               }
            }
         }
         // The token request is posted as form-urlencoded, and each AddVariable below becomes one
         // form field.
         AV20httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
         if ( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Clientencryptionkey), "") == 0 )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 231;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
            else
            {
               // In encrypted mode the code, client secret, redirect URI, grant type and state are
               // packed into one query-style string. That string is encrypted and sent as the
               // single "key" field, next to the plain client_id.
               AV24MiniAppParam = StringUtil.Format( "code=%1&client_secret=%2&redirect_uri=%3&grant_type=%4&state=%5", AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode, AV9Application.gxTpr_Clientsecret, AV29RedirURL, "authorization_code", AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "", "", "", "");
               if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  // The trace rebuilds the same string with the secret masked so it never appears
                  // in the status messages.
                  context.StatusMessage( "GAMTrace-MiniApp &MiniAppParam:" + StringUtil.Format( "code=%1&client_secret=%2&redirect_uri=%3&grant_type=%4&state=%5", AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode, "********", AV29RedirURL, "authorization_code", AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_state, "", "", "", ""));
               }
               AV24MiniAppParam = Encrypt64( AV24MiniAppParam, AV9Application.gxTpr_Clientencryptionkey);
               AV20httpClient.AddVariable("client_id", AV9Application.gxTpr_Clientid);
               // The repository field is sent only when the application names a server repository
               // GUID.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Miniappserverrepositoryguid), "") != 0 )
               {
                  AV20httpClient.AddVariable("repository", AV9Application.gxTpr_Miniappserverrepositoryguid);
               }
               AV20httpClient.AddVariable("key", AV24MiniAppParam);
            }
         }
         else
         {
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-MiniApp AddVariable: code: " + AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode);
            }
            // In plain mode the standard authorization_code grant fields are posted as separate
            // form variables.
            AV20httpClient.AddVariable("code", AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_accesscode);
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-MiniApp AddVariable: client_id: " + AV9Application.gxTpr_Clientid);
            }
            AV20httpClient.AddVariable("client_id", AV9Application.gxTpr_Clientid);
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-MiniApp AddVariable: client_secret: ********");
            }
            AV20httpClient.AddVariable("client_secret", AV9Application.gxTpr_Clientsecret);
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-MiniApp AddVariable: grant_type: authorization_code");
            }
            AV20httpClient.AddVariable("grant_type", "authorization_code");
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Miniappserverrepositoryguid), "") != 0 )
            {
               if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-MiniApp AddVariable: repository: " + AV9Application.gxTpr_Miniappserverrepositoryguid);
               }
               AV20httpClient.AddVariable("repository", AV9Application.gxTpr_Miniappserverrepositoryguid);
            }
         }
         // A custom server URL gets the endpoint name appended directly. Otherwise the fixed GAM
         // path is used, so a base of "S" becomes "S/oauth/gam/v2.0/access_token".
         if ( AV9Application.gxTpr_Miniappserverurl_iscustom )
         {
            AV33StrCall = StringUtil.Trim( AV9Application.gxTpr_Miniappserverurl) + "/access_token";
         }
         else
         {
            AV33StrCall = StringUtil.Trim( AV9Application.gxTpr_Miniappserverurl) + "/oauth/gam/v2.0/access_token";
         }
         // The response body is read as a string and kept in AV30ResultHttpC, which S141 also
         // parses when the call fails.
         AV20httpClient.Execute("POST", AV33StrCall);
         AV30ResultHttpC = AV20httpClient.ToString();
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-MiniApp Token URL:" + AV33StrCall);
            context.StatusMessage( "GAMTrace-MiniApp Token Response:" + StringUtil.Trim( AV30ResultHttpC));
         }
         // Only HTTP 200 is treated as success. 401 and 417 are passed straight to S141, and any
         // other status is logged first and then passed to S141.
         if ( AV20httpClient.StatusCode == 200 )
         {
            if ( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Clientencryptionkey), "") == 0 )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 231;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
               else
               {
                  // In encrypted mode the 200 body is itself encrypted and must be decrypted
                  // before it can be parsed as JSON.
                  AV30ResultHttpC = Decrypt64( AV30ResultHttpC, AV9Application.gxTpr_Clientencryptionkey);
                  if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-MiniApp Token Response:" + StringUtil.Trim( AV30ResultHttpC));
                  }
               }
            }
            AV26Oauth20AccessTokenSDT.FromJSonString(AV30ResultHttpC, null);
            // A 200 response without a non-blank access_token is treated as a failure, error 599,
            // and the message is formatted with the authentication type's description.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV26Oauth20AccessTokenSDT.gxTpr_Access_token), "") != 0 )
            {
               GXt_boolean2 = AV22isSSORest;
               // The token is also passed to gamspecialtokenisssorest, which returns a server
               // token, an SSO REST token, a special-token array and an isSSORest flag.
               new gamspecialtokenisssorest(context ).execute( AV26Oauth20AccessTokenSDT.gxTpr_Access_token, out  AV31ServerToken, out  AV35TokenSSORest, out  AV15GAMArraySpecialToken, out  GXt_boolean2) ;
               AV22isSSORest = GXt_boolean2;
               AV18GAMExternalAuthenticationOutputSDT.gxTpr_Access_token = AV26Oauth20AccessTokenSDT.gxTpr_Access_token;
               AV18GAMExternalAuthenticationOutputSDT.gxTpr_Token_type = AV26Oauth20AccessTokenSDT.gxTpr_Token_type;
               AV18GAMExternalAuthenticationOutputSDT.gxTpr_Refresh_token = AV26Oauth20AccessTokenSDT.gxTpr_Refresh_token;
               // The expiry is set only for a positive expires_in. It is computed as the run's
               // start time plus that many seconds, so 3600 on a start of 10:00:00 gives 11:00:00.
               if ( AV26Oauth20AccessTokenSDT.gxTpr_Expires_in > 0 )
               {
                  AV14ExpiresDateTime = DateTimeUtil.TAdd( AV25Now, AV26Oauth20AccessTokenSDT.gxTpr_Expires_in);
                  AV18GAMExternalAuthenticationOutputSDT.gxTpr_Expires_in = AV14ExpiresDateTime;
               }
               AV18GAMExternalAuthenticationOutputSDT.gxTpr_Scope = AV26Oauth20AccessTokenSDT.gxTpr_Scope;
               /* Execute user subroutine: 'GETUSERIP' */
               S131 ();
               if (returnInSub) return;
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 599;
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code), AV10AuthenticationType.gxTpr_Description, "", "", "", "", "", "", "", "");
               AV13Errors.Add(AV12Error, 0);
            }
         }
         else if ( ( AV20httpClient.StatusCode == 417 ) || ( AV20httpClient.StatusCode == 401 ) )
         {
            /* Execute user subroutine: 'SETREMOTEERROR' */
            S141 ();
            if (returnInSub) return;
         }
         else
         {
            // Unexpected statuses are written to the general log with the status code and the
            // client's error code and description before S141 builds the caller-facing error.
            new GeneXus.Security.API.gamgenerategenerallog(context ).execute( AV42Pgmname, "MiniApp Error 1 - StatusCode:" + StringUtil.Str( NumberUtil.Trunc( AV20httpClient.StatusCode, 0), 10, 0) + " - Error:" + StringUtil.Str( AV20httpClient.ErrCode, 10, 2) + "-" + StringUtil.Trim( AV20httpClient.ErrDescription));
            /* Execute user subroutine: 'SETREMOTEERROR' */
            S141 ();
            if (returnInSub) return;
         }
         AV28RedirToURL = AV23LoginTmpPar.gxTpr_Fromurl;
      }

      /// <summary>
      /// Fetches the user profile with the access token from the userinfo endpoint and converts it
      /// into the user and output SDTs. It mirrors S121: the same encrypted/plain split, the same
      /// URL rule and the same status handling, ending in S141 on failure.
      /// </summary>
      protected void S131( )
      {
         /* 'GETUSERIP' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-MiniApp ==GetUserIP ++++++");
         }
         // A new client is created so that the headers and form fields of the token request are
         // not sent again.
         AV20httpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
         AV20httpClient.AddHeader("Content-Type", "application/x-www-form-urlencoded");
         if ( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado )
         {
            GXt_char3 = "";
            // In encrypted mode the repository GUID is taken from the access token itself and
            // stored back into the input SDT, before the encryption key check.
            new gamgetrepositoryguidgiventoken(context ).execute(  AV26Oauth20AccessTokenSDT.gxTpr_Access_token, out  GXt_char3) ;
            AV17GAMExternalAuthenticatinInputSDT.gxTpr_Parm_repository = GXt_char3;
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Clientencryptionkey), "") == 0 )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 231;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
               AV13Errors.Add(AV12Error, 0);
            }
            else
            {
               // Only the access token is encrypted and sent as "key"; client_id and the optional
               // repository go in plain text.
               AV24MiniAppParam = Encrypt64( AV26Oauth20AccessTokenSDT.gxTpr_Access_token, AV9Application.gxTpr_Clientencryptionkey);
               if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-MiniApp AddVariable: client_id: " + AV9Application.gxTpr_Clientid);
               }
               AV20httpClient.AddVariable("client_id", AV9Application.gxTpr_Clientid);
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Miniappserverrepositoryguid), "") != 0 )
               {
                  if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-MiniApp AddVariable: repository: " + AV9Application.gxTpr_Miniappserverrepositoryguid);
                  }
                  AV20httpClient.AddVariable("repository", AV9Application.gxTpr_Miniappserverrepositoryguid);
               }
               if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-MiniApp AddVariable: key: " + AV24MiniAppParam);
               }
               AV20httpClient.AddVariable("key", AV24MiniAppParam);
            }
         }
         else
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV18GAMExternalAuthenticationOutputSDT.gxTpr_Token_type), "") != 0 )
            {
               // In plain mode the token is sent both as an Authorization header, built as token
               // type, a space and the token (for example "Bearer abc"), and as an access_token
               // form field. The header is sent only when a token type was returned.
               AV34TagAuthorization = StringUtil.Trim( AV18GAMExternalAuthenticationOutputSDT.gxTpr_Token_type) + " " + StringUtil.Trim( AV26Oauth20AccessTokenSDT.gxTpr_Access_token);
               if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-MiniApp AddHeader: Authorization:" + StringUtil.Trim( AV18GAMExternalAuthenticationOutputSDT.gxTpr_Token_type) + " ********");
               }
               AV20httpClient.AddHeader("Authorization", AV34TagAuthorization);
            }
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-MiniApp AddVariable: access_token: ********");
            }
            AV20httpClient.AddVariable("access_token", AV26Oauth20AccessTokenSDT.gxTpr_Access_token);
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Miniappserverrepositoryguid), "") != 0 )
            {
               if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-MiniApp AddVariable: repository: " + AV9Application.gxTpr_Miniappserverrepositoryguid);
               }
               AV20httpClient.AddVariable("repository", AV9Application.gxTpr_Miniappserverrepositoryguid);
            }
         }
         // Same URL rule as the token call: a custom base gets "/userinfo" and the default base
         // gets "/oauth/gam/v2.0/userinfo".
         if ( AV9Application.gxTpr_Miniappserverurl_iscustom )
         {
            AV33StrCall = StringUtil.Trim( AV9Application.gxTpr_Miniappserverurl) + "/userinfo";
         }
         else
         {
            AV33StrCall = StringUtil.Trim( AV9Application.gxTpr_Miniappserverurl) + "/oauth/gam/v2.0/userinfo";
         }
         AV20httpClient.Execute("POST", AV33StrCall);
         AV30ResultHttpC = AV20httpClient.ToString();
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-MiniApp User URL:" + StringUtil.Trim( AV33StrCall));
            context.StatusMessage( "GAMTrace-MiniApp User Response:" + StringUtil.Trim( AV30ResultHttpC));
         }
         if ( AV20httpClient.StatusCode == 200 )
         {
            if ( AV17GAMExternalAuthenticatinInputSDT.gxTpr_Isoauthencryptado )
            {
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Clientencryptionkey), "") == 0 )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 231;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
               else
               {
                  AV30ResultHttpC = Decrypt64( AV30ResultHttpC, AV9Application.gxTpr_Clientencryptionkey);
                  if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-MiniApp User Response:" + StringUtil.Trim( AV30ResultHttpC));
                  }
               }
            }
            // The parsed user info is turned into the user and output fields by
            // gamconvertoauthuserinfotouser. The error collection is replaced by the one that call
            // returns.
            AV27Oauth20UserInfoSDT.FromJSonString(AV30ResultHttpC, null);
            new GeneXus.Security.API.gamconvertoauthuserinfotouser(context ).execute(  AV11CacheRepository,  AV27Oauth20UserInfoSDT, ref  AV18GAMExternalAuthenticationOutputSDT, out  AV36User, out  AV13Errors) ;
         }
         else if ( ( AV20httpClient.StatusCode == 417 ) || ( AV20httpClient.StatusCode == 401 ) )
         {
            /* Execute user subroutine: 'SETREMOTEERROR' */
            S141 ();
            if (returnInSub) return;
         }
         else
         {
            new GeneXus.Security.API.gamgenerategenerallog(context ).execute( AV42Pgmname, "MiniApp Error 2 - StatusCode:" + StringUtil.Str( NumberUtil.Trunc( AV20httpClient.StatusCode, 0), 10, 0) + " - Error:" + StringUtil.Str( AV20httpClient.ErrCode, 10, 2) + "-" + StringUtil.Trim( AV20httpClient.ErrDescription));
            /* Execute user subroutine: 'SETREMOTEERROR' */
            S141 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Sign-out only writes a trace line; no request is sent and no state changes.
      /// </summary>
      protected void S151( )
      {
         /* 'SIGNOUT' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-MiniApp ==Oauth20SignOut ++++++");
         }
      }

      /// <summary>
      /// Turns a failed response body in AV30ResultHttpC into errors. It first tries the remote
      /// error format; if that yields no code, it tries the ErrorSDT format. As a last resort it
      /// records error 599, with the authentication description and the raw body in the message.
      /// </summary>
      protected void S141( )
      {
         /* 'SETREMOTEERROR' Routine */
         returnInSub = false;
         // A body that parses as the remote error format is recorded with the remote code and
         // message unchanged.
         if ( AV19GAMRemoteError.FromJSonString(AV30ResultHttpC, null) )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = AV19GAMRemoteError.gxTpr_Error_code;
            AV12Error.gxTpr_Message = AV19GAMRemoteError.gxTpr_Error_message;
            AV13Errors.Add(AV12Error, 0);
         }
         // The check reads whatever AV12Error holds at this point. A remote error with code 0, or
         // a body that did not parse, reaches the fallback only if no earlier error object with a
         // nonzero code is still held.
         if ( 0 == AV12Error.gxTpr_Code )
         {
            // Earlier errors, including a zero-code remote one just added, are discarded before
            // the second format is tried.
            AV13Errors.Clear();
            if ( AV12Error.FromJSonString(AV30ResultHttpC, null) )
            {
               AV13Errors.Add(AV12Error, 0);
            }
            // For example, a body that is not JSON fails both parses and leaves code 0, so the
            // result is a single error 599 that quotes the raw body.
            if ( 0 == AV12Error.gxTpr_Code )
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 599;
               AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)AV12Error.gxTpr_Code), AV10AuthenticationType.gxTpr_Description, AV30ResultHttpC, "", "", "", "", "", "", "");
               AV13Errors.Add(AV12Error, 0);
            }
         }
      }

      /// <summary>
      /// Runs on every exit from ExecutePrivate. Cursors are always closed, but connections are
      /// closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets all working state before a run. Both the token and user-info calls depend on these
      /// fresh SDTs, the empty strings and a new HTTP client. AV42Pgmname is the program name
      /// passed to the general log.
      /// </summary>
      public override void initialize( )
      {
         AV9Application = new SdtApplicationSDT(context);
         AV18GAMExternalAuthenticationOutputSDT = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV23LoginTmpPar = new SdtLoginTmpParSDT(context);
         AV25Now = (DateTime)(DateTime.MinValue);
         GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
         AV12Error = new SdtErrorSDT(context);
         AV24MiniAppParam = "";
         AV8aParms = new GxSimpleCollection<string>();
         AV38VarReg = new GxSimpleCollection<string>();
         AV20httpClient = new GeneXus.Http.Client.GxHttpClient(context);
         AV29RedirURL = "";
         AV33StrCall = "";
         AV30ResultHttpC = "";
         AV26Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
         AV31ServerToken = "";
         AV35TokenSSORest = "";
         AV15GAMArraySpecialToken = new GxSimpleCollection<string>();
         AV14ExpiresDateTime = (DateTime)(DateTime.MinValue);
         AV42Pgmname = "";
         AV28RedirToURL = "";
         GXt_char3 = "";
         AV34TagAuthorization = "";
         AV27Oauth20UserInfoSDT = new SdtOauth20UserInfoSDT(context);
         AV19GAMRemoteError = new SdtGAMGAMRemoteErrorSDT(context);
         AV42Pgmname = "GAMExternalAuthenticationMiniApp";
         AV42Pgmname = "GAMExternalAuthenticationMiniApp";
      }

      /// <summary>
      /// The requested step: 2 runs sign-in and 9 runs sign-out, and other values only validate.
      /// </summary>
      private short AV16GAMAuthenticationStep ;
      private short AV21i ;
      /// <summary>
      /// A 1-based position into the cached authentications list, used by S111's search.
      /// </summary>
      private int AV41GXV1 ;
      private string AV33StrCall ;
      private string AV31ServerToken ;
      private string AV42Pgmname ;
      private string GXt_char3 ;
      /// <summary>
      /// The run's start time, and the base for the token expiry.
      /// </summary>
      private DateTime AV25Now ;
      private DateTime AV14ExpiresDateTime ;
      /// <summary>
      /// Set to false at the start of each subroutine; the callers test it after each call to
      /// decide whether to stop early.
      /// </summary>
      private bool returnInSub ;
      private bool AV39isOKAuthType ;
      private bool AV40isUserOK ;
      private bool AV22isSSORest ;
      private bool GXt_boolean2 ;
      private string AV24MiniAppParam ;
      private string AV29RedirURL ;
      /// <summary>
      /// The last HTTP response body, decrypted in encrypted mode; S141 parses it to build errors.
      /// </summary>
      private string AV30ResultHttpC ;
      private string AV35TokenSSORest ;
      private string AV28RedirToURL ;
      private string AV34TagAuthorization ;
      /// <summary>
      /// Used for the token request and then replaced by a new instance for the user-info request.
      /// </summary>
      private GeneXus.Http.Client.GxHttpClient AV20httpClient ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheRepository_Authentication AV10AuthenticationType ;
      /// <summary>
      /// A field with the same name as the execute parameters; only executeUdp writes one of these
      /// fields, aP9_Errors, which receives the error collection.
      /// </summary>
      private SdtCacheRepository_Authentication aP2_AuthenticationType ;
      private SdtApplicationSDT AV9Application ;
      private SdtGAMExternalAuthenticatinInputSDT AV17GAMExternalAuthenticatinInputSDT ;
      private SdtGAMExternalAuthenticatinInputSDT aP4_GAMExternalAuthenticatinInputSDT ;
      private SdtValidRequiredDataParSDT AV37ValidRequiredDataPar ;
      private SdtValidRequiredDataParSDT aP5_ValidRequiredDataPar ;
      private SdtUserSDT AV36User ;
      private SdtUserSDT aP6_User ;
      private SdtSessionSDT AV32Session ;
      private SdtSessionSDT aP7_Session ;
      private SdtGAMExternalAuthenticationOutputSDT AV18GAMExternalAuthenticationOutputSDT ;
      /// <summary>
      /// The errors returned to the caller; an empty collection means that every step that ran
      /// succeeded.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtLoginTmpParSDT AV23LoginTmpPar ;
      private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
      /// <summary>
      /// The last error built; S141 reads its code to decide whether a fallback error is needed.
      /// </summary>
      private SdtErrorSDT AV12Error ;
      private GxSimpleCollection<string> AV8aParms ;
      private GxSimpleCollection<string> AV38VarReg ;
      private SdtOauth20AccessTokenSDT AV26Oauth20AccessTokenSDT ;
      private GxSimpleCollection<string> AV15GAMArraySpecialToken ;
      private SdtOauth20UserInfoSDT AV27Oauth20UserInfoSDT ;
      private SdtGAMGAMRemoteErrorSDT AV19GAMRemoteError ;
      private SdtApplicationSDT aP3_Application ;
      private SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutputSDT ;
      private GXBaseCollection<SdtErrorSDT> aP9_Errors ;
   }

}
