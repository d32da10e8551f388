/*
 * Answers a user-info request for an OAuth-style access token. It finds the token's repository and
 * session, checks that the session's application client may release the requested scopes, and
 * writes the user's profile as JSON to the HTTP response. The token arrives either as plain
 * access_token or encrypted in key; in the second case client_id selects an application client
 * whose key decrypts the token and later encrypts the response. executePrivate drives the flow
 * through S111 (session and user) and S121 (client and scopes), which share state in instance
 * fields and add to one error collection that gates each later step.
 * agamoauth20getuserinfo__default supplies the three SQL cursors read through pr_default.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data;
using System.Web.SessionState;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Implements the ASP.NET IRequiresSessionState marker so the request gets session state. The
   /// fields carry values from executePrivate into S111 and S121 and back, so those methods depend
   /// on running on the same instance in that order.
   /// </summary>
   public class agamoauth20getuserinfo : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point: makes sure the session cookie exists, derives GXKey from it, reads the
      /// first web parameter, runs executePrivate only while GxWebError is zero, then calls
      /// cleanup.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("Modern");
         initialize();
         // A missing or blank GX_SESSION_ID cookie is replaced with the encryption key encrypted
         // under the server key, so the Decrypt64 call below always has a cookie value to read
         // back.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
         }
         // Decrypting the cookie with the server key reverses the Encrypt64 above, giving the key
         // stored in GXKey.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // Parameters are only pulled from the request when none have been read yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores. IsMain is set
      /// to true so cleanup closes the connections this instance opened.
      /// </summary>
      public agamoauth20getuserinfo( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Constructor for calls from other programs: reuses the caller's context. IsMain is false,
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public agamoauth20getuserinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore( "GAM");
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process entry point, with no cookie handling. initialize must run first because it
      /// creates pr_default and every object that executePrivate dereferences.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Main flow: obtain the access token, resolve the repository, run S111 and then S121, fill
      /// the user info from the granted scopes, and write either the info JSON or the first error
      /// with status 417. Each stage runs only while AV12Errors is empty.
      /// </summary>
      void executePrivate( )
      {
         // Settings are loaded first because the EnableTracing value read here controls every
         // trace message in this method and in the subroutines.
         new Jalnora.Security.API.gamgetgamgeneralsetting(context ).execute( out  AV54GAMGeneralSettingSDT) ;
         if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMOauth20GetUserInfo ====== START ---");
         }
         AV19isOK = false;
         AV37AccessToken = "";
         AV37AccessToken = AV15HttpRequest.GetValue("access_token");
         if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            // The trace records only whether a token is present: blank becomes "" and any other
            // value becomes asterisks.
            context.StatusMessage( "GAMTrace-Access_token:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV37AccessToken)) ? "" : "********"));
         }
         // With no plain token, the token is taken from the encrypted key parameter, using the key
         // of the client named by client_id in the given repository.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37AccessToken)) )
         {
            AV33ApplicationCliId = AV15HttpRequest.GetValue("client_id");
            AV43GUIDRepServer = AV15HttpRequest.GetValue("repository");
            AV53GAMRemoteParamKey = AV15HttpRequest.GetValue("key");
            if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-Client_id:"+AV33ApplicationCliId);
               context.StatusMessage( "GAMTrace-Repository:"+AV43GUIDRepServer);
               context.StatusMessage( "GAMTrace-Key:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV53GAMRemoteParamKey)) ? "" : "********"));
            }
            // Resolves the repository record and connection from the GUID. AV12Errors is an out
            // parameter, so this call replaces the error collection rather than adding to it.
            new Jalnora.Security.API.gamgetrepositoryandconnection(context ).execute( ref  AV43GUIDRepServer, out  AV10CacheRepository, out  AV41GAMConnectionName, out  AV12Errors) ;
            if ( AV12Errors.Count == 0 )
            {
               // Flag that records whether cursor P00FE2 returned a row; 0 means no matching
               // client.
               AV57GXLvl33 = 0;
               /* Using cursor P00FE2 */
               pr_default.execute(0, new Object[] {AV10CacheRepository.gxTpr_Id, AV33ApplicationCliId});
               // Status 101 marks the end of the cursor. The unconditional break means only the
               // first matching client row is used.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A867AppCliId = P00FE2_A867AppCliId[0];
                  n867AppCliId = P00FE2_n867AppCliId[0];
                  A1RepId = P00FE2_A1RepId[0];
                  A131AppId = P00FE2_A131AppId[0];
                  A913AppCliEncKey = P00FE2_A913AppCliEncKey[0];
                  AV57GXLvl33 = 1;
                  AV38ApplicationId = A131AppId;
                  AV32ApplicationEncKey = A913AppCliEncKey;
                  if (true) break;
               }
               pr_default.close(0);
               // When repository id and client_id match no client, an error is added and
               // AV32ApplicationEncKey stays blank, so the decryption below is skipped and the
               // token stays empty.
               if ( AV57GXLvl33 == 0 )
               {
                  AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 236;
                  AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ApplicationEncKey)) )
               {
                  // Decrypts the key parameter with the client's encryption key; the plain result
                  // is the session token looked up in S111. The same key encrypts the response
                  // later.
                  AV37AccessToken = Decrypt64( AV53GAMRemoteParamKey, AV32ApplicationEncKey);
               }
            }
            if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-Access_token:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV37AccessToken)) ? "" : "********"));
            }
         }
         else
         {
            // Plain-token path: the repository GUID is derived from the token itself.
            // AV32ApplicationEncKey stays blank here, so the response is not encrypted, and
            // AV38ApplicationId stays 0, so S111 takes the application from the session.
            GXt_char1 = AV43GUIDRepServer;
            new Jalnora.Security.API.gamgetrepositoryguidgiventoken(context ).execute(  AV37AccessToken, out  GXt_char1) ;
            AV43GUIDRepServer = GXt_char1;
            new Jalnora.Security.API.gamgetrepositoryandconnection(context ).execute( ref  AV43GUIDRepServer, out  AV10CacheRepository, out  AV41GAMConnectionName, out  AV12Errors) ;
         }
         if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV10CacheRepository.ToJSonString(false));
         }
         // The three nested error checks make sure S121 runs only after S111 succeeded, and user
         // data is copied only after both succeeded.
         if ( AV12Errors.Count == 0 )
         {
            /* Execute user subroutine: 'VALID_TOKEN' */
            S111 ();
            // returnInSub is reset to false at the start of S111 and S121, and neither sets it to
            // true.
            if (returnInSub)
            {
               cleanup();
               return;
            }
            if ( AV12Errors.Count == 0 )
            {
               /* Execute user subroutine: 'VALID_APPLICATION_AND_SCOPE' */
               S121 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
               if ( AV12Errors.Count == 0 )
               {
                  // Profile fields are copied only when the scope list granted gam_user_data. For
                  // example, a session scope of just "gam_user_additional_data" that the client
                  // allows produces no error but leaves this object empty, so empty user-info JSON
                  // is returned.
                  if ( AV21IsScopeUserData )
                  {
                     AV19isOK = true;
                     AV42GAMRemoteUserInfo.gxTpr_Guid = AV49User.gxTpr_Guid;
                     AV42GAMRemoteUserInfo.gxTpr_Username = AV49User.gxTpr_Name;
                     AV42GAMRemoteUserInfo.gxTpr_Email = AV49User.gxTpr_Email;
                     // Verified_email is set to true here whatever the user record holds.
                     AV42GAMRemoteUserInfo.gxTpr_Verified_email = true;
                     AV42GAMRemoteUserInfo.gxTpr_First_name = AV49User.gxTpr_Firstname;
                     AV42GAMRemoteUserInfo.gxTpr_Last_name = AV49User.gxTpr_Lastname;
                     AV42GAMRemoteUserInfo.gxTpr_External_id = AV49User.gxTpr_Externalid;
                     AV42GAMRemoteUserInfo.gxTpr_Birthday = AV49User.gxTpr_Birthday;
                     AV42GAMRemoteUserInfo.gxTpr_Gender = AV49User.gxTpr_Gender;
                     AV42GAMRemoteUserInfo.gxTpr_Url_image = AV49User.gxTpr_Urlimage;
                     AV42GAMRemoteUserInfo.gxTpr_Url_profile = AV49User.gxTpr_Urlprofile;
                     AV42GAMRemoteUserInfo.gxTpr_Phone = AV49User.gxTpr_Phone;
                     AV42GAMRemoteUserInfo.gxTpr_Address = AV49User.gxTpr_Address;
                     AV42GAMRemoteUserInfo.gxTpr_City = AV49User.gxTpr_City;
                     AV42GAMRemoteUserInfo.gxTpr_State = AV49User.gxTpr_State;
                     AV42GAMRemoteUserInfo.gxTpr_Post_code = AV49User.gxTpr_Postcode;
                     AV42GAMRemoteUserInfo.gxTpr_Language = AV49User.gxTpr_Language;
                     AV42GAMRemoteUserInfo.gxTpr_Timezone = AV49User.gxTpr_Timezone;
                     // Custom attributes are added only when gam_user_additional_data was granted
                     // in S121.
                     if ( AV20IsScopeUserAdditionalData )
                     {
                        AV42GAMRemoteUserInfo.gxTpr_Attributes = AV49User.gxTpr_Attributes;
                     }
                     // GeneXus collections are 1-based, so the loop runs from 1 to Count
                     // inclusive. Roles with a blank external id are left out, so the Roles list
                     // can be shorter than AV47Roles.
                     if ( AV22IsScopeUserRoles )
                     {
                        AV58GXV1 = 1;
                        while ( AV58GXV1 <= AV47Roles.Count )
                        {
                           AV46Role = ((Jalnora.Security.API.SdtRoleSDT)AV47Roles.Item(AV58GXV1));
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46Role.gxTpr_Externalid)) )
                           {
                              AV42GAMRemoteUserInfo.gxTpr_Roles.Add(AV46Role.gxTpr_Externalid, 0);
                           }
                           AV58GXV1 = (int)(AV58GXV1+1);
                        }
                     }
                     // Raises the "user-getcustominfo" event with the session from S111 (including
                     // its User) serialized as JSON. A successful, nonblank event output becomes
                     // the Custominfo field unchanged.
                     AV40ExecuteEventSubscriptions_IN = new Jalnora.Security.API.SdtExecuteEventSubscriptions_IN(context);
                     AV40ExecuteEventSubscriptions_IN.gxTpr_Event = "user-getcustominfo";
                     AV40ExecuteEventSubscriptions_IN.gxTpr_Input_json = AV28Session.ToJSonString(false);
                     new Jalnora.Security.API.executeeventsubscriptions(context ).execute(  AV10CacheRepository,  AV40ExecuteEventSubscriptions_IN, out  AV39EventOutput, out  AV44isEventOK) ;
                     if ( AV44isEventOK )
                     {
                        if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
                        {
                           context.StatusMessage( "GAMTrace-&EventOutput: "+AV39EventOutput);
                        }
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39EventOutput)) )
                        {
                           AV42GAMRemoteUserInfo.gxTpr_Custominfo = AV39EventOutput;
                        }
                     }
                  }
               }
            }
         }
         // The body is either the serialized user info or the first error. When the client key is
         // known (remote-key path), the user info is encrypted with it so the caller can reverse
         // it with the same key.
         if ( AV12Errors.Count == 0 )
         {
            AV25pResponse = AV42GAMRemoteUserInfo.ToJSonString(false);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV32ApplicationEncKey)) )
            {
               AV25pResponse = Encrypt64( AV25pResponse, AV32ApplicationEncKey);
            }
         }
         else
         {
            // Item(1) is the first error, since collections are 1-based. Only that error goes into
            // the body; its message is also the HTTP status description, and the status code is
            // 417.
            AV25pResponse = ((Jalnora.Security.API.SdtErrorSDT)AV12Errors.Item(1)).ToJSonString(false);
            AV34StatusCode = 417;
            AV35StatusDsc = ((Jalnora.Security.API.SdtErrorSDT)AV12Errors.Item(1)).gxTpr_Message;
            AV16HttpResponse.Response.StatusCode = (int)(AV34StatusCode);
            AV16HttpResponse.Response.StatusDescription = AV35StatusDsc;
         }
         // The JSON Content-Type header is only added for requests that are not Ajax requests.
         if ( ! (context.isAjaxRequest( )) )
         {
            AV16HttpResponse.AppendHeader("Content-Type", "application/json;charset=utf-8");
         }
         AV16HttpResponse.AddString(AV25pResponse);
         if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&IsScopeUserData..........:"+StringUtil.BoolToStr( AV21IsScopeUserData));
            context.StatusMessage( "GAMTrace-&IsScopeUserAdditionalData:"+StringUtil.BoolToStr( AV20IsScopeUserAdditionalData));
            context.StatusMessage( "GAMTrace-&IsScopeUserRoles.........:"+StringUtil.BoolToStr( AV22IsScopeUserRoles));
            context.StatusMessage( "GAMTrace-&Response:"+AV25pResponse);
            context.StatusMessage( "GAMTrace-&Errors..:"+AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMOauth20GetUserInfo ====== END ---");
         }
         // A redirect queued on the context during execution is carried out here, and wjLoc is
         // cleared so it is not repeated.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Looks up the session whose token is AV37AccessToken within the repository and copies it
      /// into AV28Session. It then checks that the session's application matches AV38ApplicationId,
      /// that the parent token is still active, and loads the user and roles. Results go to
      /// AV28Session, AV49User and AV47Roles for executePrivate.
      /// </summary>
      protected void S111( )
      {
         /* 'VALID_TOKEN' Routine */
         returnInSub = false;
         if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidToken ++++++");
         }
         // The current time read here is stored as the session's database last-access value.
         AV45Now = DateTimeUtil.Now( context);
         // A fresh session object replaces the one created in initialize, so no values from an
         // earlier run remain.
         AV28Session = new Jalnora.Security.API.SdtSessionSDT(context);
         AV59GXLvl156 = 0;
         AV60Sessions_1_Repositoryid = AV10CacheRepository.gxTpr_Id;
         AV61Sessions_2_Token = AV37AccessToken;
         /* Using cursor P00FE3 */
         pr_default.execute(1, new Object[] {AV60Sessions_1_Repositoryid, AV61Sessions_2_Token});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A82SesSts = P00FE3_A82SesSts[0];
            A259SesType = P00FE3_A259SesType[0];
            A276SesToken = P00FE3_A276SesToken[0];
            A1RepId = P00FE3_A1RepId[0];
            A80SesDate = P00FE3_A80SesDate[0];
            A83SesURL = P00FE3_A83SesURL[0];
            A84SesIPAdd = P00FE3_A84SesIPAdd[0];
            A1043SesDeviceId = P00FE3_A1043SesDeviceId[0];
            n1043SesDeviceId = P00FE3_n1043SesDeviceId[0];
            A85BrwId = P00FE3_A85BrwId[0];
            n85BrwId = P00FE3_n85BrwId[0];
            A86OpeSysId = P00FE3_A86OpeSysId[0];
            n86OpeSysId = P00FE3_n86OpeSysId[0];
            A87SesLastAcc = P00FE3_A87SesLastAcc[0];
            A339SesLastURL = P00FE3_A339SesLastURL[0];
            A90SesLogAtt = P00FE3_A90SesLogAtt[0];
            A91SesLogDate = P00FE3_A91SesLogDate[0];
            A1067SesExtToken2 = P00FE3_A1067SesExtToken2[0];
            n1067SesExtToken2 = P00FE3_n1067SesExtToken2[0];
            A94SesEndDate = P00FE3_A94SesEndDate[0];
            A1031SesAppId = P00FE3_A1031SesAppId[0];
            n1031SesAppId = P00FE3_n1031SesAppId[0];
            A892SesAppTokenExp = P00FE3_A892SesAppTokenExp[0];
            n892SesAppTokenExp = P00FE3_n892SesAppTokenExp[0];
            A1030SesRefreshToken = P00FE3_A1030SesRefreshToken[0];
            n1030SesRefreshToken = P00FE3_n1030SesRefreshToken[0];
            A1085SesOauthScope = P00FE3_A1085SesOauthScope[0];
            n1085SesOauthScope = P00FE3_n1085SesOauthScope[0];
            A286UserGUID = P00FE3_A286UserGUID[0];
            n286UserGUID = P00FE3_n286UserGUID[0];
            A534SesExtToken = P00FE3_A534SesExtToken[0];
            // Marks that a session row was found; the break below keeps only the first row.
            AV59GXLvl156 = 1;
            AV28Session.gxTpr_Token = A276SesToken;
            AV28Session.gxTpr_Date = A80SesDate;
            AV28Session.gxTpr_Status = A82SesSts;
            AV28Session.gxTpr_Type = A259SesType;
            AV28Session.gxTpr_Initialurl = A83SesURL;
            AV28Session.gxTpr_Initialipaddress = A84SesIPAdd;
            AV28Session.gxTpr_Initialdeviceid = A1043SesDeviceId;
            AV28Session.gxTpr_Browserid = A85BrwId;
            AV28Session.gxTpr_Operatingsystemid = A86OpeSysId;
            AV28Session.gxTpr_Lastaccess = A87SesLastAcc;
            AV28Session.gxTpr_Lasturl = A339SesLastURL;
            AV28Session.gxTpr_Loginretrycount = A90SesLogAtt;
            AV28Session.gxTpr_Logindate = A91SesLogDate;
            AV28Session.gxTpr_Externaltoken = A1067SesExtToken2;
            if ( ! P00FE3_n94SesEndDate[0] )
            {
               AV28Session.gxTpr_Isended = true;
            }
            else
            {
               AV28Session.gxTpr_Isended = false;
            }
            AV28Session.gxTpr_Ended = A94SesEndDate;
            AV28Session.gxTpr_Applicationid = A1031SesAppId;
            AV28Session.gxTpr_Expires = A892SesAppTokenExp;
            AV28Session.gxTpr_Refreshtoken = A1030SesRefreshToken;
            AV28Session.gxTpr_Scope = A1085SesOauthScope;
            AV28Session.gxTpr_Sessionindb = true;
            AV28Session.gxTpr_Lastaccessdb = AV45Now;
            AV28Session.gxTpr_Sessionindb = true;
            // User GUID and parent token are kept apart from AV28Session because the validation
            // calls below take them as separate arguments.
            AV50UserGUID = A286UserGUID;
            AV48SesParentToken = A534SesExtToken;
            if (true) break;
         }
         pr_default.close(1);
         // No session for this repository and token adds an error, and the application and user
         // checks below are skipped.
         if ( AV59GXLvl156 == 0 )
         {
            AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 16;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
         if ( AV12Errors.Count == 0 )
         {
            // A zero AV38ApplicationId (plain-token path) adopts the session's application, so the
            // comparison below always matches. On the remote-key path, for example, a client row
            // with AppId 5 and a session with application 7 fail the check and add an error.
            if ( 0==AV38ApplicationId )
            {
               AV38ApplicationId = AV28Session.gxTpr_Applicationid;
            }
            if ( AV38ApplicationId == AV28Session.gxTpr_Applicationid )
            {
               // The parent token checked here is SesExtToken from the session row, not the access
               // token itself. Its out parameter replaces AV12Errors.
               new Jalnora.Security.API.gamvalidactivetoken(context ).execute(  AV10CacheRepository,  AV48SesParentToken, out  AV12Errors) ;
               if ( AV12Errors.Count == 0 )
               {
                  // Loads the user by the session's GUID. AV12Errors is replaced again, so only
                  // this call's errors remain.
                  new Jalnora.Security.API.gamgetuserdata(context ).execute(  AV10CacheRepository,  AV50UserGUID, out  AV49User, out  AV12Errors) ;
                  if ( AV12Errors.Count == 0 )
                  {
                     AV28Session.gxTpr_User = AV49User;
                     // The session counts as anonymous when the trimmed user GUID equals the
                     // repository's anonymous user GUID, or when the user is auto-registered.
                     if ( ( StringUtil.StrCmp(StringUtil.Trim( A286UserGUID), StringUtil.Trim( AV10CacheRepository.gxTpr_Anonymoususerguid)) == 0 ) || AV49User.gxTpr_Isautoregistereduser )
                     {
                        AV28Session.gxTpr_Isanonymous = true;
                     }
                     else
                     {
                        AV28Session.gxTpr_Isanonymous = false;
                     }
                     // Roles are loaded here so executePrivate can list their external ids when
                     // gam_user_roles is granted. This call's out parameter is the last write to
                     // AV12Errors in this routine.
                     new Jalnora.Security.API.gamgetuserroles(context ).execute(  AV10CacheRepository,  AV49User, out  AV47Roles, out  AV12Errors) ;
                  }
               }
            }
            else
            {
               AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 122;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
            }
         }
      }

      /// <summary>
      /// Reads the application client for the session's application and checks that it is not
      /// revoked and that each requested scope is allowed. It sets AV21IsScopeUserData,
      /// AV20IsScopeUserAdditionalData and AV22IsScopeUserRoles, and adds an error for any refusal.
      /// </summary>
      protected void S121( )
      {
         /* 'VALID_APPLICATION_AND_SCOPE' Routine */
         returnInSub = false;
         if ( AV54GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidApplicationAndScope ++++++");
         }
         // The session scope is split on literal '+' characters (the plus is escaped for the
         // regex). For example "gam_user_data+gam_user_roles" yields two entries.
         AV8aScopes = GeneXus.Utils.GxRegex.Split(AV28Session.gxTpr_Scope, "\\+");
         AV62GXLvl236 = 0;
         /* Using cursor P00FE4 */
         pr_default.execute(2, new Object[] {AV10CacheRepository.gxTpr_Id, AV38ApplicationId});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A748AppIsBaseApplication = P00FE4_A748AppIsBaseApplication[0];
            A131AppId = P00FE4_A131AppId[0];
            A1RepId = P00FE4_A1RepId[0];
            A873AppCliRevoked = P00FE4_A873AppCliRevoked[0];
            n873AppCliRevoked = P00FE4_n873AppCliRevoked[0];
            A1075AppCliAllowRemoteAuth = P00FE4_A1075AppCliAllowRemoteAuth[0];
            n1075AppCliAllowRemoteAuth = P00FE4_n1075AppCliAllowRemoteAuth[0];
            A1078AppCliAllowGetUserAdditionalDa = P00FE4_A1078AppCliAllowGetUserAdditionalDa[0];
            n1078AppCliAllowGetUserAdditionalDa = P00FE4_n1078AppCliAllowGetUserAdditionalDa[0];
            A1077AppCliAllowGetUserRoles = P00FE4_A1077AppCliAllowGetUserRoles[0];
            n1077AppCliAllowGetUserRoles = P00FE4_n1077AppCliAllowGetUserRoles[0];
            AV62GXLvl236 = 1;
            // An empty revocation date (DateTime.MinValue) means the client is active; any other
            // date adds an error and stops the loop.
            if ( DateTime.MinValue==A873AppCliRevoked )
            {
               if ( AV8aScopes.Count > 0 )
               {
                  AV36hasValidScope = false;
                  AV18i = 1;
                  // Scopes are checked in order, and the first refused scope adds its error and
                  // breaks out. For example, "gam_user_data+gam_user_roles" with roles not allowed
                  // sets IsScopeUserData, then adds one error and stops. Unknown scope names are
                  // skipped.
                  while ( AV18i <= AV8aScopes.Count )
                  {
                     AV26ScopeReceived = AV8aScopes.GetString((int)AV18i);
                     if ( StringUtil.StrCmp(AV26ScopeReceived, "gam_user_data") == 0 )
                     {
                        // gam_user_data requires the client's remote-authentication permission.
                        AV36hasValidScope = true;
                        if ( A1075AppCliAllowRemoteAuth )
                        {
                           AV21IsScopeUserData = true;
                        }
                        else
                        {
                           AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
                           AV11Error.gxTpr_Code = 230;
                           AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                           AV12Errors.Add(AV11Error, 0);
                           if (true) break;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV26ScopeReceived, "gam_user_additional_data") == 0 )
                     {
                        // gam_user_additional_data requires the client's get-user-additional-data
                        // permission.
                        AV36hasValidScope = true;
                        if ( A1078AppCliAllowGetUserAdditionalDa )
                        {
                           AV20IsScopeUserAdditionalData = true;
                        }
                        else
                        {
                           AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
                           AV11Error.gxTpr_Code = 233;
                           AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                           AV12Errors.Add(AV11Error, 0);
                           if (true) break;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV26ScopeReceived, "gam_user_roles") == 0 )
                     {
                        // gam_user_roles requires the client's get-user-roles permission. Unlike
                        // the two scopes above, this branch does not set AV36hasValidScope.
                        if ( A1077AppCliAllowGetUserRoles )
                        {
                           AV22IsScopeUserRoles = true;
                        }
                        else
                        {
                           AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
                           AV11Error.gxTpr_Code = 234;
                           AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                           AV12Errors.Add(AV11Error, 0);
                           if (true) break;
                        }
                     }
                     AV18i = (short)(AV18i+1);
                  }
                  // Only a recognized gam_user_data or gam_user_additional_data entry sets
                  // AV36hasValidScope. A list with neither (for example only "openid") adds an
                  // error here.
                  if ( ! AV36hasValidScope )
                  {
                     AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
                     AV11Error.gxTpr_Code = 235;
                     AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                     AV12Errors.Add(AV11Error, 0);
                  }
               }
               else
               {
                  // An empty scope collection is reported as its own error, separate from the
                  // unrecognized-scope case.
                  AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 232;
                  AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
                  AV12Errors.Add(AV11Error, 0);
               }
            }
            else
            {
               AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 111;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
               AV12Errors.Add(AV11Error, 0);
               if (true) break;
            }
            // The break ends the cursor loop after the first client row whatever the checks found.
            if (true) break;
         }
         pr_default.close(2);
         // No client for this repository and application adds an error.
         if ( AV62GXLvl236 == 0 )
         {
            AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 39;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV11Error.gxTpr_Code);
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Releases resources after a run. The context's connections are closed only when IsMain
      /// shows this instance created the context, then exitApplication ends the program.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup( );
         if (IsMain) 
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to empty strings, MinValue dates and new objects so a run starts with
      /// no leftover state. It also builds pr_default, which binds the cursor buffers.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV54GAMGeneralSettingSDT = new Jalnora.Security.API.SdtGAMGeneralSettingSDT(context);
         AV37AccessToken = "";
         AV15HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
         AV33ApplicationCliId = "";
         AV43GUIDRepServer = "";
         AV53GAMRemoteParamKey = "";
         AV10CacheRepository = new Jalnora.Security.API.SdtCacheRepository(context);
         AV41GAMConnectionName = "";
         // AV12Errors is the single error collection. Later out parameters replace it with new
         // collections, and its Count decides every branch in executePrivate.
         AV12Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         scmdbuf = "";
         // Each P00FE* buffer is a one-element array; getResults writes the current row's column
         // into element 0, and the loops copy it into the matching A field.
         P00FE2_A867AppCliId = new string[] {""} ;
         P00FE2_n867AppCliId = new bool[] {false} ;
         P00FE2_A1RepId = new int[1] ;
         P00FE2_A131AppId = new long[1] ;
         P00FE2_A913AppCliEncKey = new string[] {""} ;
         A867AppCliId = "";
         A913AppCliEncKey = "";
         AV32ApplicationEncKey = "";
         AV11Error = new Jalnora.Security.API.SdtErrorSDT(context);
         GXt_char1 = "";
         AV42GAMRemoteUserInfo = new Jalnora.Security.API.SdtRemoteUserInfoSDT(context);
         AV49User = new Jalnora.Security.API.SdtUserSDT(context);
         AV47Roles = new GXBaseCollection<Jalnora.Security.API.SdtRoleSDT>( context, "RoleSDT", "");
         AV46Role = new Jalnora.Security.API.SdtRoleSDT(context);
         AV40ExecuteEventSubscriptions_IN = new Jalnora.Security.API.SdtExecuteEventSubscriptions_IN(context);
         AV28Session = new Jalnora.Security.API.SdtSessionSDT(context);
         AV39EventOutput = "";
         AV25pResponse = "";
         AV35StatusDsc = "";
         AV16HttpResponse = new GeneXus.Http.Server.GxHttpResponse( context);
         AV45Now = (DateTime)(DateTime.MinValue);
         AV61Sessions_2_Token = "";
         P00FE3_A82SesSts = new string[] {""} ;
         P00FE3_A259SesType = new short[1] ;
         P00FE3_A276SesToken = new string[] {""} ;
         P00FE3_A1RepId = new int[1] ;
         P00FE3_A80SesDate = new DateTime[] {DateTime.MinValue} ;
         P00FE3_A83SesURL = new string[] {""} ;
         P00FE3_A84SesIPAdd = new string[] {""} ;
         P00FE3_A1043SesDeviceId = new string[] {""} ;
         P00FE3_n1043SesDeviceId = new bool[] {false} ;
         P00FE3_A85BrwId = new short[1] ;
         P00FE3_n85BrwId = new bool[] {false} ;
         P00FE3_A86OpeSysId = new short[1] ;
         P00FE3_n86OpeSysId = new bool[] {false} ;
         P00FE3_A87SesLastAcc = new DateTime[] {DateTime.MinValue} ;
         P00FE3_A339SesLastURL = new string[] {""} ;
         P00FE3_A90SesLogAtt = new int[1] ;
         P00FE3_A91SesLogDate = new DateTime[] {DateTime.MinValue} ;
         P00FE3_A1067SesExtToken2 = new string[] {""} ;
         P00FE3_n1067SesExtToken2 = new bool[] {false} ;
         P00FE3_A94SesEndDate = new DateTime[] {DateTime.MinValue} ;
         P00FE3_A1031SesAppId = new long[1] ;
         P00FE3_n1031SesAppId = new bool[] {false} ;
         P00FE3_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P00FE3_n892SesAppTokenExp = new bool[] {false} ;
         P00FE3_A1030SesRefreshToken = new string[] {""} ;
         P00FE3_n1030SesRefreshToken = new bool[] {false} ;
         P00FE3_A1085SesOauthScope = new string[] {""} ;
         P00FE3_n1085SesOauthScope = new bool[] {false} ;
         P00FE3_A286UserGUID = new string[] {""} ;
         P00FE3_n286UserGUID = new bool[] {false} ;
         P00FE3_A534SesExtToken = new string[] {""} ;
         A82SesSts = "";
         A276SesToken = "";
         A80SesDate = (DateTime)(DateTime.MinValue);
         A83SesURL = "";
         A84SesIPAdd = "";
         A1043SesDeviceId = "";
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         A339SesLastURL = "";
         A91SesLogDate = (DateTime)(DateTime.MinValue);
         A1067SesExtToken2 = "";
         A94SesEndDate = (DateTime)(DateTime.MinValue);
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
         A1030SesRefreshToken = "";
         A1085SesOauthScope = "";
         A286UserGUID = "";
         A534SesExtToken = "";
         P00FE3_n94SesEndDate = new bool[] {false} ;
         AV50UserGUID = "";
         AV48SesParentToken = "";
         AV8aScopes = new GxSimpleCollection<string>();
         P00FE4_A748AppIsBaseApplication = new bool[] {false} ;
         P00FE4_A131AppId = new long[1] ;
         P00FE4_A1RepId = new int[1] ;
         P00FE4_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         P00FE4_n873AppCliRevoked = new bool[] {false} ;
         P00FE4_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         P00FE4_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         P00FE4_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         P00FE4_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         P00FE4_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         P00FE4_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         A873AppCliRevoked = (DateTime)(DateTime.MinValue);
         AV26ScopeReceived = "";
         // Each inner array lists one cursor's buffers in the exact order getResults fills buf[0],
         // buf[1] and so on. Cursor 0 is P00FE2, 1 is P00FE3 and 2 is P00FE4, so reordering
         // entries here or in getResults misroutes columns.
         pr_default = new DataStoreProvider(context, new agamoauth20getuserinfo__default(),
            new Object[][] {
                new Object[] {
               P00FE2_A867AppCliId, P00FE2_n867AppCliId, P00FE2_A1RepId, P00FE2_A131AppId, P00FE2_A913AppCliEncKey
               }
               , new Object[] {
               P00FE3_A82SesSts, P00FE3_A259SesType, P00FE3_A276SesToken, P00FE3_A1RepId, P00FE3_A80SesDate, P00FE3_A83SesURL, P00FE3_A84SesIPAdd, P00FE3_A1043SesDeviceId, P00FE3_n1043SesDeviceId, P00FE3_A85BrwId,
               P00FE3_n85BrwId, P00FE3_A86OpeSysId, P00FE3_n86OpeSysId, P00FE3_A87SesLastAcc, P00FE3_A339SesLastURL, P00FE3_A90SesLogAtt, P00FE3_A91SesLogDate, P00FE3_A1067SesExtToken2, P00FE3_n1067SesExtToken2, P00FE3_A94SesEndDate,
               P00FE3_A1031SesAppId, P00FE3_n1031SesAppId, P00FE3_A892SesAppTokenExp, P00FE3_n892SesAppTokenExp, P00FE3_A1030SesRefreshToken, P00FE3_n1030SesRefreshToken, P00FE3_A1085SesOauthScope, P00FE3_n1085SesOauthScope, P00FE3_A286UserGUID, P00FE3_n286UserGUID,
               P00FE3_A534SesExtToken
               }
               , new Object[] {
               P00FE4_A748AppIsBaseApplication, P00FE4_A131AppId, P00FE4_A1RepId, P00FE4_A873AppCliRevoked, P00FE4_n873AppCliRevoked, P00FE4_A1075AppCliAllowRemoteAuth, P00FE4_n1075AppCliAllowRemoteAuth, P00FE4_A1078AppCliAllowGetUserAdditionalDa, P00FE4_n1078AppCliAllowGetUserAdditionalDa, P00FE4_A1077AppCliAllowGetUserRoles,
               P00FE4_n1077AppCliAllowGetUserRoles
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string gxfirstwebparm ;
      private string scmdbuf ;
      /// <summary>
      /// Key decrypted from the GX_SESSION_ID cookie in webExecute.
      /// </summary>
      private string GXKey ;
      private string A82SesSts ;
      private string A276SesToken ;
      private string A84SesIPAdd ;
      private string A1043SesDeviceId ;
      private string A339SesLastURL ;
      private string A1030SesRefreshToken ;
      private string A286UserGUID ;
      private string A534SesExtToken ;
      private string A1067SesExtToken2 ;
      private string A1085SesOauthScope ;
      private string AV50UserGUID ;
      private string AV48SesParentToken ;
      private string A83SesURL ;
      private string A867AppCliId ;
      private string A913AppCliEncKey ;
      /// <summary>
      /// Encryption key of the client found by client_id. It is blank on the plain-token path, and
      /// its blankness decides whether the token is decrypted and whether the response is
      /// encrypted.
      /// </summary>
      private string AV32ApplicationEncKey ;
      /// <summary>
      /// Temporary used to pass AV43GUIDRepServer through the out parameter of
      /// gamgetrepositoryguidgiventoken.
      /// </summary>
      private string GXt_char1 ;
      private string AV39EventOutput ;
      private string AV35StatusDsc ;
      private string AV61Sessions_2_Token ;
      private bool entryPointCalled ;
      private bool n867AppCliId ;
      private bool AV19isOK ;
      /// <summary>
      /// Set to false at the start of S111 and S121 and checked after each call in executePrivate
      /// to decide whether to return early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Scope grants set by S121 and read by executePrivate to decide which user fields to copy.
      /// </summary>
      private bool AV21IsScopeUserData ;
      private bool AV20IsScopeUserAdditionalData ;
      private bool AV22IsScopeUserRoles ;
      private bool AV44isEventOK ;
      private bool n1043SesDeviceId ;
      private bool n85BrwId ;
      private bool n86OpeSysId ;
      private bool n1067SesExtToken2 ;
      private bool n1031SesAppId ;
      private bool n892SesAppTokenExp ;
      private bool n1030SesRefreshToken ;
      private bool n1085SesOauthScope ;
      private bool n286UserGUID ;
      private bool A748AppIsBaseApplication ;
      private bool n873AppCliRevoked ;
      private bool A1075AppCliAllowRemoteAuth ;
      private bool n1075AppCliAllowRemoteAuth ;
      private bool A1078AppCliAllowGetUserAdditionalDa ;
      private bool n1078AppCliAllowGetUserAdditionalDa ;
      private bool A1077AppCliAllowGetUserRoles ;
      private bool n1077AppCliAllowGetUserRoles ;
      private bool AV36hasValidScope ;
      private string AV53GAMRemoteParamKey ;
      private string AV25pResponse ;
      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Row-found flag for cursor P00FE2; AV59GXLvl156 and AV62GXLvl236 play the same role for
      /// P00FE3 and P00FE4.
      /// </summary>
      private short AV57GXLvl33 ;
      private short AV34StatusCode ;
      private short AV59GXLvl156 ;
      private short A259SesType ;
      private short A85BrwId ;
      private short A86OpeSysId ;
      private short AV62GXLvl236 ;
      private short AV18i ;
      private int A1RepId ;
      private int AV58GXV1 ;
      private int AV60Sessions_1_Repositoryid ;
      private int A90SesLogAtt ;
      private long A131AppId ;
      /// <summary>
      /// Application id from the client row (remote-key path) or, when still 0, from the session in
      /// S111. It is the key S121 uses to find the client's permissions.
      /// </summary>
      private long AV38ApplicationId ;
      private long A1031SesAppId ;
      private DateTime AV45Now ;
      private DateTime A80SesDate ;
      private DateTime A87SesLastAcc ;
      private DateTime A91SesLogDate ;
      private DateTime A94SesEndDate ;
      private DateTime A892SesAppTokenExp ;
      private DateTime A873AppCliRevoked ;
      private string AV37AccessToken ;
      private string AV33ApplicationCliId ;
      private string AV43GUIDRepServer ;
      private string AV41GAMConnectionName ;
      private GeneXus.Http.Server.GxHttpRequest AV15HttpRequest ;
      private Jalnora.Security.API.SdtGAMGeneralSettingSDT AV54GAMGeneralSettingSDT ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors defined by agamoauth20getuserinfo__default, indexed 0 to 2, and fills the
      /// P00FE* buffers.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GeneXus.Http.Server.GxHttpResponse AV16HttpResponse ;
      private string[] P00FE2_A867AppCliId ;
      private bool[] P00FE2_n867AppCliId ;
      private int[] P00FE2_A1RepId ;
      private long[] P00FE2_A131AppId ;
      private string[] P00FE2_A913AppCliEncKey ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV12Errors ;
      private string[] P00FE3_A82SesSts ;
      private short[] P00FE3_A259SesType ;
      private string[] P00FE3_A276SesToken ;
      private int[] P00FE3_A1RepId ;
      private DateTime[] P00FE3_A80SesDate ;
      private string[] P00FE3_A83SesURL ;
      private string[] P00FE3_A84SesIPAdd ;
      private string[] P00FE3_A1043SesDeviceId ;
      private bool[] P00FE3_n1043SesDeviceId ;
      private short[] P00FE3_A85BrwId ;
      private bool[] P00FE3_n85BrwId ;
      private short[] P00FE3_A86OpeSysId ;
      private bool[] P00FE3_n86OpeSysId ;
      private DateTime[] P00FE3_A87SesLastAcc ;
      private string[] P00FE3_A339SesLastURL ;
      private int[] P00FE3_A90SesLogAtt ;
      private DateTime[] P00FE3_A91SesLogDate ;
      private string[] P00FE3_A1067SesExtToken2 ;
      private bool[] P00FE3_n1067SesExtToken2 ;
      private DateTime[] P00FE3_A94SesEndDate ;
      private long[] P00FE3_A1031SesAppId ;
      private bool[] P00FE3_n1031SesAppId ;
      private DateTime[] P00FE3_A892SesAppTokenExp ;
      private bool[] P00FE3_n892SesAppTokenExp ;
      private string[] P00FE3_A1030SesRefreshToken ;
      private bool[] P00FE3_n1030SesRefreshToken ;
      private string[] P00FE3_A1085SesOauthScope ;
      private bool[] P00FE3_n1085SesOauthScope ;
      private string[] P00FE3_A286UserGUID ;
      private bool[] P00FE3_n286UserGUID ;
      private string[] P00FE3_A534SesExtToken ;
      private bool[] P00FE3_n94SesEndDate ;
      private GxSimpleCollection<string> AV8aScopes ;
      private bool[] P00FE4_A748AppIsBaseApplication ;
      private long[] P00FE4_A131AppId ;
      private int[] P00FE4_A1RepId ;
      private DateTime[] P00FE4_A873AppCliRevoked ;
      private bool[] P00FE4_n873AppCliRevoked ;
      private bool[] P00FE4_A1075AppCliAllowRemoteAuth ;
      private bool[] P00FE4_n1075AppCliAllowRemoteAuth ;
      private bool[] P00FE4_A1078AppCliAllowGetUserAdditionalDa ;
      private bool[] P00FE4_n1078AppCliAllowGetUserAdditionalDa ;
      private bool[] P00FE4_A1077AppCliAllowGetUserRoles ;
      private bool[] P00FE4_n1077AppCliAllowGetUserRoles ;
      private string AV26ScopeReceived ;
      private Jalnora.Security.API.SdtErrorSDT AV11Error ;
      private Jalnora.Security.API.SdtExecuteEventSubscriptions_IN AV40ExecuteEventSubscriptions_IN ;
      private Jalnora.Security.API.SdtRemoteUserInfoSDT AV42GAMRemoteUserInfo ;
      private Jalnora.Security.API.SdtRoleSDT AV46Role ;
      private Jalnora.Security.API.SdtSessionSDT AV28Session ;
      private Jalnora.Security.API.SdtCacheRepository AV10CacheRepository ;
      private Jalnora.Security.API.SdtUserSDT AV49User ;
      private GXBaseCollection<Jalnora.Security.API.SdtRoleSDT> AV47Roles ;
   }

   /// <summary>
   /// Supplies the cursor definitions and row readers for pr_default: three single-table SELECTs,
   /// each keyed by repository id plus a client id, session token or application id.
   /// </summary>
   public class agamoauth20getuserinfo__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition, in the order 0, 1, 2 that the pr_default.execute
      /// calls use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once and shared by every instance of the helper.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       // Lazy build: the definitions are only created on the first call, while def is still null.
       if ( def == null )
       {
         Object[] prmP00FE2;
         prmP00FE2 = new Object[] {
         new ParDef("AV10CacheRepository__gxTpr_Id",GXType.Int32,8,0) ,
         new ParDef("AV33ApplicationCliId",GXType.NChar,40,0)
         };
         Object[] prmP00FE3;
         prmP00FE3 = new Object[] {
         new ParDef("AV10CacheRepository__gxTpr_Id",GXType.Int32,8,0) ,
         new ParDef("AV37AccessToken",GXType.NChar,4000,0)
         };
         Object[] prmP00FE4;
         prmP00FE4 = new Object[] {
         new ParDef("AV10CacheRepository__gxTpr_Id",GXType.Int32,8,0) ,
         new ParDef("AV38ApplicationId",GXType.Int64,10,0)
         };
         // Parameter declarations match the @-names in each SQL text: repository id as Int32,
         // client id as NChar(40), token as NChar(4000) and application id as Int64. Changing a
         // column list here requires the matching change in getResults and in the buffer order in
         // initialize.
         def= new CursorDef[] {
             new CursorDef("P00FE2", "SELECT [AppCliId], [RepId], [AppId], [AppCliEncKey] FROM [GAMApplicationClient] WITH (NOLOCK) WHERE ([RepId] = @AV10CacheRepository__gxTpr_Id) AND ([AppCliId] = @AV33ApplicationCliId) ORDER BY [RepId], [AppCliId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FE2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00FE3", "SELECT [SesSts], [SesType], [SesToken], [RepId], [SesDate], [SesURL], [SesIPAdd], [SesDeviceId], [BrwId], [OpeSysId], [SesLastAcc], [SesLastURL], [SesLogAtt], [SesLogDate], [SesExtToken2], [SesEndDate], [SesAppId], [SesAppTokenExp], [SesRefreshToken], [SesOauthScope], [UserGUID], [SesExtToken] FROM [GAMSession] WITH (UPDLOCK) WHERE ([RepId] = @AV10CacheRepository__gxTpr_Id) AND ([SesToken] = @AV37AccessToken) ORDER BY [RepId], [SesToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKDUPKEY, false, this,prmP00FE3,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00FE4", "SELECT [AppIsBaseApplication], [AppId], [RepId], [AppCliRevoked], [AppCliAllowRemoteAuth], [AppCliAllowGetUserAdditionalDa], [AppCliAllowGetUserRoles] FROM [GAMApplicationClient] WITH (NOLOCK) WHERE ([RepId] = @AV10CacheRepository__gxTpr_Id) AND ([AppId] = @AV38ApplicationId) ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FE4,100, GxCacheFrequency.OFF ,true,false )
         };
       }
     }

     /// <summary>
     /// Copies the current row into the buffers for the given cursor. Reader column numbers are
     /// 1-based, while buf indexes follow the arrays registered in initialize. Each wasNull call
     /// follows the read of the same column and fills the next buf slot.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rdr ,
                             Object[] buf )
     {
       switch ( cursor )
       {
             // P00FE2: client id (read as 40 characters) with its null flag, repository id,
             // application id and the 240-character encryption key.
             case 0 :
                ((string[]) buf[0])[0] = rdr.getString(1, 40);
                ((bool[]) buf[1])[0] = rdr.wasNull(1);
                ((int[]) buf[2])[0] = rdr.getInt(2);
                ((long[]) buf[3])[0] = rdr.getLong(3);
                ((string[]) buf[4])[0] = rdr.getString(4, 240);
                return;
             // P00FE3: 22 session columns into 31 buffers. Fixed-width string reads use the
             // declared lengths, and SesLastURL, SesRefreshToken and SesOauthScope are read as
             // varchar.
             case 1 :
                ((string[]) buf[0])[0] = rdr.getString(1, 1);
                ((short[]) buf[1])[0] = rdr.getShort(2);
                ((string[]) buf[2])[0] = rdr.getString(3, 4000);
                ((int[]) buf[3])[0] = rdr.getInt(4);
                ((DateTime[]) buf[4])[0] = rdr.getGXDateTime(5);
                ((string[]) buf[5])[0] = rdr.getString(6, 4000);
                ((string[]) buf[6])[0] = rdr.getString(7, 40);
                ((string[]) buf[7])[0] = rdr.getString(8, 40);
                ((bool[]) buf[8])[0] = rdr.wasNull(8);
                ((short[]) buf[9])[0] = rdr.getShort(9);
                ((bool[]) buf[10])[0] = rdr.wasNull(9);
                ((short[]) buf[11])[0] = rdr.getShort(10);
                ((bool[]) buf[12])[0] = rdr.wasNull(10);
                ((DateTime[]) buf[13])[0] = rdr.getGXDateTime(11);
                ((string[]) buf[14])[0] = rdr.getVarchar(12);
                ((int[]) buf[15])[0] = rdr.getInt(13);
                ((DateTime[]) buf[16])[0] = rdr.getGXDateTime(14);
                ((string[]) buf[17])[0] = rdr.getString(15, 100);
                ((bool[]) buf[18])[0] = rdr.wasNull(15);
                ((DateTime[]) buf[19])[0] = rdr.getGXDateTime(16);
                ((long[]) buf[20])[0] = rdr.getLong(17);
                ((bool[]) buf[21])[0] = rdr.wasNull(17);
                ((DateTime[]) buf[22])[0] = rdr.getGXDateTime(18);
                ((bool[]) buf[23])[0] = rdr.wasNull(18);
                ((string[]) buf[24])[0] = rdr.getVarchar(19);
                ((bool[]) buf[25])[0] = rdr.wasNull(19);
                ((string[]) buf[26])[0] = rdr.getVarchar(20);
                ((bool[]) buf[27])[0] = rdr.wasNull(20);
                ((string[]) buf[28])[0] = rdr.getString(21, 40);
                ((bool[]) buf[29])[0] = rdr.wasNull(21);
                ((string[]) buf[30])[0] = rdr.getString(22, 240);
                return;
             // P00FE4: the base-application flag, ids, revocation date and the three permission
             // flags, each nullable column followed by its null flag.
             case 2 :
                ((bool[]) buf[0])[0] = rdr.getBool(1);
                ((long[]) buf[1])[0] = rdr.getLong(2);
                ((int[]) buf[2])[0] = rdr.getInt(3);
                ((DateTime[]) buf[3])[0] = rdr.getGXDateTime(4);
                ((bool[]) buf[4])[0] = rdr.wasNull(4);
                ((bool[]) buf[5])[0] = rdr.getBool(5);
                ((bool[]) buf[6])[0] = rdr.wasNull(5);
                ((bool[]) buf[7])[0] = rdr.getBool(6);
                ((bool[]) buf[8])[0] = rdr.wasNull(6);
                ((bool[]) buf[9])[0] = rdr.getBool(7);
                ((bool[]) buf[10])[0] = rdr.wasNull(7);
                return;
       }
    }

 }

}
