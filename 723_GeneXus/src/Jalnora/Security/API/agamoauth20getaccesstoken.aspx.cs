/*
 * Exchanges an OAuth 2.0 authorization code for an access token and writes the result as the HTTP
 * response. webExecute prepares the session cookie and calls executePrivate, which reads the
 * request parameters, or unpacks them from an encrypted "key" parameter when no code is sent. It
 * then resolves the repository and runs S111 (client check), S131 (grant type and code) and S121
 * (session token) in that order, each only while the shared AV31Errors list is still empty. The
 * answer is either the token JSON, encrypted with the client's key when it has one, or the first
 * error with status 417.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using GeneXus.Resources;
using System.Text;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Implements IRequiresSessionState so ASP.NET gives this handler read/write access to the
   /// session.
   /// </summary>
   public class agamoauth20getaccesstoken : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// HTTP entry point: makes sure the session cookie exists, derives GXKey from it, reads the
      /// first URL parameter if none has been read, runs the procedure unless a web error is
      /// pending, then cleans up.
      /// </summary>
      public override void webExecute( )
      {
         this.context.SetDefaultTheme("Modern");
         initialize();
         // When the GX_SESSION_ID cookie is missing or blank, it is created holding the encryption
         // key encrypted with the server key, so the decrypt on the next line always has a value
         // to work on.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            this.gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(0));
         }
         // Decrypting the cookie with the server key gives back the encryption key stored in it,
         // which becomes GXKey for this request.
         this.GXKey = (string)(Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )));
         // Only pulls the first URL parameter while no parameters have been taken yet.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( ! ( GxWebError != 0 ) )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Constructor for running as the request's own entry point: creates a fresh context and
      /// loads the data stores. IsMain = true makes cleanup close the connections.
      /// </summary>
      public agamoauth20getaccesstoken( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Constructor for calls from another object: it shares the caller's context. IsMain = false
      /// leaves closing connections to the caller.
      /// </summary>
      public agamoauth20getaccesstoken( IGxContext context )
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
      /// Direct call path that skips webExecute's cookie and parameter handling. initialize must
      /// run first, because executePrivate depends on the objects it creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         // Captured once so the expiry check and every timestamp written in this request use the
         // same instant.
         AV43Now = DateTimeUtil.Now( context );
         AV8AccessCode = "";
         AV8AccessCode = AV39HttpRequest.GetValue("code");
         AV15ApplicationCliId = AV39HttpRequest.GetValue("client_id");
         AV16ApplicationCliSecret = AV39HttpRequest.GetValue("client_secret");
         AV20CallbackURL = AV39HttpRequest.GetValue("redirect_uri");
         AV38Grant_Type = AV39HttpRequest.GetValue("grant_type");
         AV67GUIDRepServer = AV39HttpRequest.GetValue("repository");
         // With no "code" parameter, the code, secret, callback and grant type are read from the
         // encrypted "key" parameter instead. client_id and repository still come from the query
         // string.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8AccessCode)) )
         {
            AV36GAMRemoteParam = AV39HttpRequest.GetValue("key");
            context.StatusMessage( "GAMTrace-&Repository:"+AV67GUIDRepServer);
            // Resolves the repository GUID into the cached repository record and connection name.
            // AV31Errors is an out argument, so the list is replaced by this call's errors.
            new gamgetrepositoryandconnection(context ).execute( ref  AV67GUIDRepServer, out  AV28CacheRepository, out  AV66GAMConnectionName, out  AV31Errors) ;
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV28CacheRepository.ToJSonString(false));
            // Found-row flag for cursor 0. It stays 0 when no client with this id exists in the
            // repository, which leads to error 236 below.
            AV76GXLvl23 = 0;
            /* Using cursor P00FD2 */
            pr_default.execute(0, new Object[] {AV28CacheRepository.gxTpr_Id, AV15ApplicationCliId});
            // Cursor 0 is opened with the repository id and client id. The unconditional break at
            // the end of the loop body means only the first row is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A867AppCliId = P00FD2_A867AppCliId[0];
               n867AppCliId = P00FD2_n867AppCliId[0];
               A1RepId = P00FD2_A1RepId[0];
               A131AppId = P00FD2_A131AppId[0];
               A913AppCliEncKey = P00FD2_A913AppCliEncKey[0];
               AV76GXLvl23 = 1;
               AV73AppId = A131AppId;
               // The "key" text is decrypted with the matching client's own encryption key, so
               // decoding depends on the client lookup having succeeded.
               AV36GAMRemoteParam = Decrypt64( AV36GAMRemoteParam, A913AppCliEncKey);
               // Splitting "code=x&grant_type=y" on "&" gives two entries. Each entry is split on
               // "=" into name (item 1) and value (item 2), since these collections are 1-based.
               // Unknown names are ignored. A later duplicate name overwrites an earlier one. For
               // "code=a=b" only "a" is kept.
               AV12aParms = GxRegex.Split( AV36GAMRemoteParam, "&");
               AV41i = 1;
               while ( AV41i <= AV12aParms.Count )
               {
                  AV62VarReg = GxRegex.Split( AV12aParms.GetString(AV41i), "=");
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV62VarReg.GetString(1)), "code") == 0 )
                  {
                     AV8AccessCode = StringUtil.Trim( AV62VarReg.GetString(2));
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( AV62VarReg.GetString(1)), "client_secret") == 0 )
                  {
                     AV16ApplicationCliSecret = StringUtil.Trim( AV62VarReg.GetString(2));
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( AV62VarReg.GetString(1)), "redirect_uri") == 0 )
                  {
                     AV20CallbackURL = StringUtil.Trim( AV62VarReg.GetString(2));
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( AV62VarReg.GetString(1)), "grant_type") == 0 )
                  {
                     AV38Grant_Type = StringUtil.Trim( AV62VarReg.GetString(2));
                  }
                  AV41i = (short)(AV41i+1);
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
            // No client row: error 236, with the client id formatted into its message text.
            if ( (0==AV76GXLvl23) )
            {
               AV30Error = new SdtErrorSDT(context);
               AV30Error.gxTpr_Code = 236;
               AV30Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,(short)(AV30Error.gxTpr_Code)), AV15ApplicationCliId, "", "", "", "", "", "", "", "");
               AV31Errors.Add(AV30Error, 0);
            }
         }
         else
         {
            // The direct-parameter path only needs the repository resolved; nothing is decrypted.
            new gamgetrepositoryandconnection(context ).execute( ref  AV67GUIDRepServer, out  AV28CacheRepository, out  AV66GAMConnectionName, out  AV31Errors) ;
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV28CacheRepository.ToJSonString(false));
         }
         // Trace output when the repository enables tracing. The secret is logged only as a mask,
         // or as empty when none was sent.
         if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMOauth20GetAccessToken ====== START ---");
            context.StatusMessage( "GAMTrace-&AccessCode:"+AV8AccessCode);
            context.StatusMessage( "GAMTrace-&ApplicationCliId:"+AV15ApplicationCliId);
            context.StatusMessage( "GAMTrace-&ApplicationCliSecret:"+(String.IsNullOrEmpty(StringUtil.RTrim( AV16ApplicationCliSecret)) ? "" : "********"));
            context.StatusMessage( "GAMTrace-&CallbackURL:"+AV20CallbackURL);
            context.StatusMessage( "GAMTrace-&Grant_Type:"+AV38Grant_Type);
            context.StatusMessage( "GAMTrace-&Repository:"+AV67GUIDRepServer);
         }
         // The three validation routines run in sequence. Each one starts only if no error has
         // been recorded so far, so the first failure decides the response. If returnInSub is set
         // after a routine, cleanup runs and the method returns without writing any response.
         if ( AV31Errors.Count == 0 )
         {
            S111( ) ;
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            if ( AV31Errors.Count == 0 )
            {
               // S131 must run before S121: it loads AV9AccessToken and AV58UserGUID from the
               // grant record, and S121 looks up and checks the session with exactly those values.
               S131( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( AV31Errors.Count == 0 )
               {
                  S121( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  if ( AV31Errors.Count == 0 )
                  {
                     // On full success, the grant's session token is returned as access_token.
                     AV37GAMRemoteToken.gxTpr_Access_token = AV9AccessToken;
                  }
               }
            }
         }
         if ( AV31Errors.Count == 0 )
         {
            AV44pResponse = AV37GAMRemoteToken.ToJSonString(false);
            // AV17ApplicationEncKey is only filled when S111 accepted the client, secret and
            // callback. When it is blank, the JSON is sent as plain text.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ApplicationEncKey)) )
            {
               AV44pResponse = Encrypt64( StringUtil.Trim( AV44pResponse), AV17ApplicationEncKey);
            }
         }
         else
         {
            // Only the first error in the list is returned, as JSON. The HTTP status is 417 and
            // the status description is that error's message.
            AV44pResponse = ((SdtErrorSDT)AV31Errors.Item(1)).ToJSonString(false);
            AV53StatusCode = 417;
            AV64StatusDsc = ((SdtErrorSDT)AV31Errors.Item(1)).gxTpr_Message;
            AV40HttpResponse.Response.StatusCode = (int)(AV53StatusCode);
            AV40HttpResponse.Response.StatusDescription = AV64StatusDsc;
         }
         // Ajax requests do not get the JSON Content-Type header.
         if ( ! context.isAjaxRequest( ) )
         {
            AV40HttpResponse.AppendHeader(context.GetMessage( "Content-Type", ""), context.GetMessage( "application/json", ""));
         }
         AV40HttpResponse.AddString(AV44pResponse);
         if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
         {
            // A successful response is masked in the trace, because it holds the token. Error
            // responses are logged in full.
            context.StatusMessage( "GAMTrace-&Response:"+((AV31Errors.Count == 0) ? "********" : AV44pResponse));
            context.StatusMessage( "GAMTrace-&Errors..:"+AV31Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==-GAMOauth20GetAccessToken ====== END ---");
         }
         // Honors a redirect requested during processing, then clears the pending location so it
         // is not repeated.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc);
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Client validation. It reads the first client row for the repository id and client id
      /// (cursor 1) and checks, in order: that the client is not revoked (revoked date still
      /// MinValue), that the stored secret equals the sent secret exactly (case-sensitive StrCmp),
      /// and that the callback matches. The failures add error 111, 116 or 222 respectively, and a
      /// missing row adds 236. Only a full pass fills the application id, GUID, encryption key and
      /// unique-by-user flag.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDAPPCLIENTE' Routine */
         returnInSub = false;
         if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidAppCliente ++++++");
         }
         AV77GXLvl114 = 0;
         /* Using cursor P00FD3 */
         pr_default.execute(1, new Object[] {AV28CacheRepository.gxTpr_Id, AV15ApplicationCliId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A748AppIsBaseApplication = P00FD3_A748AppIsBaseApplication[0];
            A867AppCliId = P00FD3_A867AppCliId[0];
            n867AppCliId = P00FD3_n867AppCliId[0];
            A1RepId = P00FD3_A1RepId[0];
            A873AppCliRevoked = P00FD3_A873AppCliRevoked[0];
            n873AppCliRevoked = P00FD3_n873AppCliRevoked[0];
            A868AppCliSecret = P00FD3_A868AppCliSecret[0];
            n868AppCliSecret = P00FD3_n868AppCliSecret[0];
            A131AppId = P00FD3_A131AppId[0];
            A871AppCliSiteURL = P00FD3_A871AppCliSiteURL[0];
            n871AppCliSiteURL = P00FD3_n871AppCliSiteURL[0];
            A1029AppCliAccessUniqueByUser = P00FD3_A1029AppCliAccessUniqueByUser[0];
            A311AppGUID = P00FD3_A311AppGUID[0];
            A913AppCliEncKey = P00FD3_A913AppCliEncKey[0];
            OV14AppCliAccessUniqueByUser = AV14AppCliAccessUniqueByUser;
            AV77GXLvl114 = 1;
            // A revoked date equal to DateTime.MinValue means the client has never been revoked.
            if ( DateTime.MinValue == A873AppCliRevoked )
            {
               if ( StringUtil.StrCmp(A868AppCliSecret, AV16ApplicationCliSecret) == 0 )
               {
                  // The application id is stored as soon as the secret matches, before the
                  // callback check. S131 uses it to find the grant.
                  AV73AppId = A131AppId;
                  // The expected callback is built from the client's site URL, trimmed and
                  // lowercased, with "/oauth/gam/callback" appended. For example, site "Abc "
                  // gives "abc/oauth/gam/callback". The sent redirect_uri is also trimmed and
                  // lowercased, so the comparison ignores case.
                  AV63AppCliSiteURL = StringUtil.Trim( StringUtil.Lower( A871AppCliSiteURL)) + "/oauth/gam/callback";
                  if ( StringUtil.StrCmp(AV63AppCliSiteURL, StringUtil.Trim( StringUtil.Lower( AV20CallbackURL))) == 0 )
                  {
                     AV14AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser;
                     AV19ApplicationId = A131AppId;
                     AV18ApplicationGUID = A311AppGUID;
                     // This key is later used to encrypt the successful response.
                     AV17ApplicationEncKey = A913AppCliEncKey;
                  }
                  else
                  {
                     AV30Error = new SdtErrorSDT(context);
                     AV30Error.gxTpr_Code = 222;
                     AV30Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,(short)(AV30Error.gxTpr_Code)), AV20CallbackURL, "", "", "", "", "", "", "", "");
                     AV31Errors.Add(AV30Error, 0);
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
               }
               else
               {
                  AV30Error = new SdtErrorSDT(context);
                  AV30Error.gxTpr_Code = 116;
                  AV30Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(short)(AV30Error.gxTpr_Code));
                  AV31Errors.Add(AV30Error, 0);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
            }
            else
            {
               AV30Error = new SdtErrorSDT(context);
               AV30Error.gxTpr_Code = 111;
               AV30Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(short)(AV30Error.gxTpr_Code));
               AV31Errors.Add(AV30Error, 0);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         // No client row for this repository: error 236, here without the client id in the
         // message.
         if ( (0==AV77GXLvl114) )
         {
            AV30Error = new SdtErrorSDT(context);
            AV30Error.gxTpr_Code = 236;
            AV30Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(short)(AV30Error.gxTpr_Code));
            AV31Errors.Add(AV30Error, 0);
         }
      }

      /// <summary>
      /// Session-token validation. It looks up the session by repository id and AV9AccessToken
      /// (cursor 2) and keeps its app-token expiry, user GUID and external token. A missing
      /// session, or a session owned by a user other than the grant's user, adds error 16. An
      /// expired one adds 13 and updates the session through cursor 3. Otherwise, the external
      /// token must pass gamvalidactivetoken, and then cursor 4 clears the expiry.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDTOKEN' Routine */
         returnInSub = false;
         if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidToken ++++++");
         }
         AV78GXLvl165 = 0;
         AV79Sessions_1_Repositoryid = AV28CacheRepository.gxTpr_Id;
         // After an already-used code, S131 has emptied AV9AccessToken, so this lookup runs with
         // an empty token.
         AV80Sessions_2_Token = AV9AccessToken;
         /* Using cursor P00FD4 */
         pr_default.execute(2, new Object[] {AV79Sessions_1_Repositoryid, AV80Sessions_2_Token});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A82SesSts = P00FD4_A82SesSts[0];
            A259SesType = P00FD4_A259SesType[0];
            A276SesToken = P00FD4_A276SesToken[0];
            A1RepId = P00FD4_A1RepId[0];
            A892SesAppTokenExp = P00FD4_A892SesAppTokenExp[0];
            n892SesAppTokenExp = P00FD4_n892SesAppTokenExp[0];
            A286UserGUID = P00FD4_A286UserGUID[0];
            n286UserGUID = P00FD4_n286UserGUID[0];
            A534SesExtToken = P00FD4_A534SesExtToken[0];
            AV78GXLvl165 = 1;
            AV68SesAppTokenExp = A892SesAppTokenExp;
            AV70SesUserGUID = A286UserGUID;
            AV69SesParentToken = A534SesExtToken;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(2);
         if ( (0==AV78GXLvl165) )
         {
            AV30Error = new SdtErrorSDT(context);
            AV30Error.gxTpr_Code = 16;
            AV30Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(short)(AV30Error.gxTpr_Code));
            AV31Errors.Add(AV30Error, 0);
         }
         if ( AV31Errors.Count == 0 )
         {
            // AV58UserGUID comes from the grant row read in S131; the session must belong to that
            // same user.
            if ( StringUtil.StrCmp(AV58UserGUID, AV70SesUserGUID) == 0 )
            {
               // An empty expiry is stored as MinValue, so any current time is greater and such a
               // session is treated as expired.
               if ( AV43Now > AV68SesAppTokenExp )
               {
                  AV30Error = new SdtErrorSDT(context);
                  AV30Error.gxTpr_Code = 13;
                  AV30Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(short)(AV30Error.gxTpr_Code));
                  AV31Errors.Add(AV30Error, 0);
                  AV79Sessions_1_Repositoryid = AV28CacheRepository.gxTpr_Id;
                  AV80Sessions_2_Token = AV9AccessToken;
                  /* Using cursor P00FD5 */
                  pr_default.execute(3, new Object[] {AV43Now, AV79Sessions_1_Repositoryid, AV80Sessions_2_Token});
                  pr_default.close(3);
                  dsDefault.SmartCacheProvider.SetUpdated("Session") ;
               }
               else
               {
                  // The session's external token must still be active. This call's out argument
                  // replaces AV31Errors, so its errors become the only ones on the list.
                  new gamvalidactivetoken(context ).execute( AV28CacheRepository, AV69SesParentToken, out  AV31Errors) ;
                  if ( AV31Errors.Count == 0 )
                  {
                     // The expiry is reset to MinValue before being written. Under the check
                     // above, a second exchange for this session would then count as expired.
                     AV68SesAppTokenExp = (DateTime)(DateTime.MinValue);
                     AV79Sessions_1_Repositoryid = AV28CacheRepository.gxTpr_Id;
                     AV80Sessions_2_Token = AV9AccessToken;
                     /* Using cursor P00FD6 */
                     pr_default.execute(4, new Object[] {n892SesAppTokenExp, AV68SesAppTokenExp, AV43Now, AV79Sessions_1_Repositoryid, AV80Sessions_2_Token});
                     pr_default.close(4);
                     dsDefault.SmartCacheProvider.SetUpdated("Session") ;
                  }
               }
            }
            else
            {
               AV30Error = new SdtErrorSDT(context);
               AV30Error.gxTpr_Code = 16;
               AV30Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(short)(AV30Error.gxTpr_Code));
               AV31Errors.Add(AV30Error, 0);
            }
         }
      }

      /// <summary>
      /// Grant-type validation. Only "authorization_code" is accepted, compared case-insensitively;
      /// anything else adds error 292. The grant row is read by repository id, code and the
      /// application id from S111 (cursor 5), and a missing row adds 291. The row supplies the
      /// repository GUID, revoked date, session token and user GUID used afterwards.
      /// </summary>
      protected void S131( )
      {
         /* 'VALIDGRANTTYPE' Routine */
         returnInSub = false;
         if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidGrantType ++++++");
            context.StatusMessage( "GAMTrace-&AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV73AppId), 12, 0)));
         }
         if ( StringUtil.StrCmp(StringUtil.Lower( AV38Grant_Type), "authorization_code") == 0 )
         {
            AV83GXLvl223 = 0;
            /* Using cursor P00FD7 */
            pr_default.execute(5, new Object[] {AV28CacheRepository.gxTpr_Id, AV8AccessCode, AV73AppId});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1033OGUserAppStatus = P00FD7_A1033OGUserAppStatus[0];
               A131AppId = P00FD7_A131AppId[0];
               A901OGUserAppCode = P00FD7_A901OGUserAppCode[0];
               A1RepId = P00FD7_A1RepId[0];
               A285RepGUID = P00FD7_A285RepGUID[0];
               A906OGUserAppRevokedDate = P00FD7_A906OGUserAppRevokedDate[0];
               n906OGUserAppRevokedDate = P00FD7_n906OGUserAppRevokedDate[0];
               A907OGUserAppSesToken = P00FD7_A907OGUserAppSesToken[0];
               n907OGUserAppSesToken = P00FD7_n907OGUserAppSesToken[0];
               A286UserGUID = P00FD7_A286UserGUID[0];
               n286UserGUID = P00FD7_n286UserGUID[0];
               A285RepGUID = P00FD7_A285RepGUID[0];
               AV83GXLvl223 = 1;
               // The repository GUID from the grant row overwrites the one held in the cached
               // repository object.
               AV28CacheRepository.gxTpr_Guid = A285RepGUID;
               AV71OGUserAppRevokedDate = A906OGUserAppRevokedDate;
               AV9AccessToken = A907OGUserAppSesToken;
               AV58UserGUID = A286UserGUID;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(5);
            if ( (0==AV83GXLvl223) )
            {
               AV30Error = new SdtErrorSDT(context);
               AV30Error.gxTpr_Code = 291;
               AV30Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(short)(AV30Error.gxTpr_Code));
               AV31Errors.Add(AV30Error, 0);
            }
            if ( AV31Errors.Count == 0 )
            {
               AV72OGUserAppStatus = "C";
               // First use of a code: its revoked date is empty and is set to now, which marks the
               // code as consumed. On reuse, the token and user GUID are cleared instead, so S121
               // cannot match the grant's session.
               if ( DateTime.MinValue == AV71OGUserAppRevokedDate )
               {
                  AV71OGUserAppRevokedDate = AV43Now;
               }
               else
               {
                  AV9AccessToken = "";
                  AV58UserGUID = "";
               }
               /* Using cursor P00FD8 */
               pr_default.execute(6, new Object[] {n906OGUserAppRevokedDate, AV71OGUserAppRevokedDate, AV28CacheRepository.gxTpr_Id, AV8AccessCode});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
            }
         }
         else
         {
            AV30Error = new SdtErrorSDT(context);
            AV30Error.gxTpr_Code = 292;
            AV30Error.gxTpr_Message = gxdomaingamerrormessages.getDescription( context,(short)(AV30Error.gxTpr_Code));
            AV31Errors.Add(AV30Error, 0);
         }
         if ( AV28CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-UserGUID:"+AV58UserGUID);
         }
      }

      /// <summary>
      /// Commits the data stores and runs the base cleanup. Connections are closed only when this
      /// object owns its context (IsMain); the last step is exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gamoauth20getaccesstoken", pr_default);
         CloseOpenCursors();
         base.cleanup( );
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
      /// Resets every field to an empty default, creates the request/response wrappers and builds
      /// the data store provider. It must run before executePrivate, which reads the request
      /// through AV39HttpRequest and fills the collections created here.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV43Now = (DateTime)(DateTime.MinValue);
         AV8AccessCode = "";
         AV39HttpRequest = new GxHttpRequest( context);
         AV15ApplicationCliId = "";
         AV16ApplicationCliSecret = "";
         AV20CallbackURL = "";
         AV38Grant_Type = "";
         AV67GUIDRepServer = "";
         AV36GAMRemoteParam = "";
         AV28CacheRepository = new SdtCacheRepository(context);
         AV66GAMConnectionName = "";
         AV31Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         scmdbuf = "";
         P00FD2_A867AppCliId = new string[] {""} ;
         P00FD2_n867AppCliId = new bool[] {false} ;
         P00FD2_A1RepId = new int[1] ;
         P00FD2_A131AppId = new long[1] ;
         P00FD2_A913AppCliEncKey = new string[] {""} ;
         A867AppCliId = "";
         A913AppCliEncKey = "";
         AV12aParms = new GxSimpleCollection<string>();
         AV62VarReg = new GxSimpleCollection<string>();
         AV30Error = new SdtErrorSDT(context);
         AV37GAMRemoteToken = new SdtGAMGAMRemoteTokenSDT(context);
         AV9AccessToken = "";
         AV44pResponse = "";
         AV17ApplicationEncKey = "";
         AV64StatusDsc = "";
         AV40HttpResponse = new GxHttpResponse( context);
         P00FD3_A748AppIsBaseApplication = new bool[] {false} ;
         P00FD3_A867AppCliId = new string[] {""} ;
         P00FD3_n867AppCliId = new bool[] {false} ;
         P00FD3_A1RepId = new int[1] ;
         P00FD3_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         P00FD3_n873AppCliRevoked = new bool[] {false} ;
         P00FD3_A868AppCliSecret = new string[] {""} ;
         P00FD3_n868AppCliSecret = new bool[] {false} ;
         P00FD3_A131AppId = new long[1] ;
         P00FD3_A871AppCliSiteURL = new string[] {""} ;
         P00FD3_n871AppCliSiteURL = new bool[] {false} ;
         P00FD3_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         P00FD3_A311AppGUID = new string[] {""} ;
         P00FD3_A913AppCliEncKey = new string[] {""} ;
         A873AppCliRevoked = DateTime.MinValue;
         A868AppCliSecret = "";
         A871AppCliSiteURL = "";
         A311AppGUID = "";
         AV14AppCliAccessUniqueByUser = false;
         AV63AppCliSiteURL = "";
         AV18ApplicationGUID = "";
         AV80Sessions_2_Token = "";
         P00FD4_A82SesSts = new string[] {""} ;
         P00FD4_A259SesType = new short[1] ;
         P00FD4_A276SesToken = new string[] {""} ;
         P00FD4_A1RepId = new int[1] ;
         P00FD4_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P00FD4_n892SesAppTokenExp = new bool[] {false} ;
         P00FD4_A286UserGUID = new string[] {""} ;
         P00FD4_n286UserGUID = new bool[] {false} ;
         P00FD4_A534SesExtToken = new string[] {""} ;
         A82SesSts = "";
         A276SesToken = "";
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
         A286UserGUID = "";
         A534SesExtToken = "";
         AV68SesAppTokenExp = (DateTime)(DateTime.MinValue);
         AV70SesUserGUID = "";
         AV69SesParentToken = "";
         AV58UserGUID = "";
         A94SesEndDate = (DateTime)(DateTime.MinValue);
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         P00FD7_A1033OGUserAppStatus = new string[] {""} ;
         P00FD7_A131AppId = new long[1] ;
         P00FD7_A901OGUserAppCode = new string[] {""} ;
         P00FD7_A1RepId = new int[1] ;
         P00FD7_A285RepGUID = new string[] {""} ;
         P00FD7_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
         P00FD7_n906OGUserAppRevokedDate = new bool[] {false} ;
         P00FD7_A907OGUserAppSesToken = new string[] {""} ;
         P00FD7_n907OGUserAppSesToken = new bool[] {false} ;
         P00FD7_A286UserGUID = new string[] {""} ;
         P00FD7_n286UserGUID = new bool[] {false} ;
         A1033OGUserAppStatus = "";
         A901OGUserAppCode = "";
         A285RepGUID = "";
         A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
         A907OGUserAppSesToken = "";
         AV71OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
         AV72OGUserAppStatus = "A";
         // Each inner array lists the output buffers of cursors 0 to 6 in order. Cursors 3, 4 and
         // 6 only write, so their lists are empty. Each fetch fills element [0] of these
         // single-element arrays, which is why the loops copy from [0].
         pr_default = new DataStoreProvider(context, new agamoauth20getaccesstoken__default(),
            new Object[][] {
                new Object[] {
               P00FD2_A867AppCliId, P00FD2_n867AppCliId, P00FD2_A1RepId, P00FD2_A131AppId, P00FD2_A913AppCliEncKey
               }
               , new Object[] {
               P00FD3_A748AppIsBaseApplication, P00FD3_A867AppCliId, P00FD3_n867AppCliId, P00FD3_A1RepId, P00FD3_A873AppCliRevoked, P00FD3_n873AppCliRevoked, P00FD3_A868AppCliSecret, P00FD3_n868AppCliSecret, P00FD3_A131AppId, P00FD3_A871AppCliSiteURL,
               P00FD3_n871AppCliSiteURL, P00FD3_A1029AppCliAccessUniqueByUser, P00FD3_A311AppGUID, P00FD3_A913AppCliEncKey
               }
               , new Object[] {
               P00FD4_A82SesSts, P00FD4_A259SesType, P00FD4_A276SesToken, P00FD4_A1RepId, P00FD4_A892SesAppTokenExp, P00FD4_n892SesAppTokenExp, P00FD4_A286UserGUID, P00FD4_n286UserGUID, P00FD4_A534SesExtToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00FD7_A1033OGUserAppStatus, P00FD7_A131AppId, P00FD7_A901OGUserAppCode, P00FD7_A1RepId, P00FD7_A285RepGUID, P00FD7_A906OGUserAppRevokedDate, P00FD7_n906OGUserAppRevokedDate, P00FD7_A907OGUserAppSesToken, P00FD7_n907OGUserAppSesToken, P00FD7_A286UserGUID
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// The GXLvl fields are found-row flags: set to 1 inside their cursor loop and tested for 0
      /// afterwards to raise a "not found" error.
      /// </summary>
      private short AV76GXLvl23 ;
      private short AV41i ;
      private short AV53StatusCode ;
      private short AV77GXLvl114 ;
      private short AV78GXLvl165 ;
      private short A259SesType ;
      private short AV83GXLvl223 ;
      private int A1RepId ;
      private int AV79Sessions_1_Repositoryid ;
      private long A131AppId ;
      private long AV73AppId ;
      private long AV19ApplicationId ;
      /// <summary>
      /// Holds the key decrypted from the GX_SESSION_ID cookie in webExecute.
      /// </summary>
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV8AccessCode ;
      private string AV15ApplicationCliId ;
      private string AV16ApplicationCliSecret ;
      private string AV67GUIDRepServer ;
      private string AV66GAMConnectionName ;
      private string scmdbuf ;
      private string A867AppCliId ;
      private string A913AppCliEncKey ;
      private string AV9AccessToken ;
      /// <summary>
      /// Empty unless S111 fully accepted the client; a non-blank value switches the response to
      /// encrypted form.
      /// </summary>
      private string AV17ApplicationEncKey ;
      private string AV64StatusDsc ;
      private string A868AppCliSecret ;
      private string A311AppGUID ;
      private string AV18ApplicationGUID ;
      private string AV80Sessions_2_Token ;
      private string A82SesSts ;
      private string A276SesToken ;
      private string A286UserGUID ;
      private string A534SesExtToken ;
      private string AV70SesUserGUID ;
      private string AV69SesParentToken ;
      private string AV58UserGUID ;
      private string A1033OGUserAppStatus ;
      private string A901OGUserAppCode ;
      private string A285RepGUID ;
      private string A907OGUserAppSesToken ;
      private string AV72OGUserAppStatus ;
      /// <summary>
      /// The single timestamp for this request, used for the expiry comparison and for the dates
      /// written back.
      /// </summary>
      private DateTime AV43Now ;
      private DateTime A873AppCliRevoked ;
      private DateTime A892SesAppTokenExp ;
      private DateTime AV68SesAppTokenExp ;
      private DateTime A94SesEndDate ;
      private DateTime A87SesLastAcc ;
      private DateTime A906OGUserAppRevokedDate ;
      private DateTime AV71OGUserAppRevokedDate ;
      private bool entryPointCalled ;
      private bool n867AppCliId ;
      private bool returnInSub ;
      private bool A748AppIsBaseApplication ;
      private bool n873AppCliRevoked ;
      private bool n868AppCliSecret ;
      private bool n871AppCliSiteURL ;
      private bool A1029AppCliAccessUniqueByUser ;
      private bool OV14AppCliAccessUniqueByUser ;
      private bool AV14AppCliAccessUniqueByUser ;
      private bool n892SesAppTokenExp ;
      private bool n286UserGUID ;
      private bool n906OGUserAppRevokedDate ;
      private bool n907OGUserAppSesToken ;
      private string AV20CallbackURL ;
      private string AV38Grant_Type ;
      private string AV36GAMRemoteParam ;
      private string AV44pResponse ;
      private string A871AppCliSiteURL ;
      private string AV63AppCliSiteURL ;
      private GxHttpRequest AV39HttpRequest ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers bound to the data store provider in initialize; each fetch overwrites element
      /// [0].
      /// </summary>
      private string[] P00FD2_A867AppCliId ;
      private bool[] P00FD2_n867AppCliId ;
      private int[] P00FD2_A1RepId ;
      private long[] P00FD2_A131AppId ;
      private string[] P00FD2_A913AppCliEncKey ;
      private bool[] P00FD3_A748AppIsBaseApplication ;
      private string[] P00FD3_A867AppCliId ;
      private bool[] P00FD3_n867AppCliId ;
      private int[] P00FD3_A1RepId ;
      private DateTime[] P00FD3_A873AppCliRevoked ;
      private bool[] P00FD3_n873AppCliRevoked ;
      private string[] P00FD3_A868AppCliSecret ;
      private bool[] P00FD3_n868AppCliSecret ;
      private long[] P00FD3_A131AppId ;
      private string[] P00FD3_A871AppCliSiteURL ;
      private bool[] P00FD3_n871AppCliSiteURL ;
      private bool[] P00FD3_A1029AppCliAccessUniqueByUser ;
      private string[] P00FD3_A311AppGUID ;
      private string[] P00FD3_A913AppCliEncKey ;
      private string[] P00FD4_A82SesSts ;
      private short[] P00FD4_A259SesType ;
      private string[] P00FD4_A276SesToken ;
      private int[] P00FD4_A1RepId ;
      private DateTime[] P00FD4_A892SesAppTokenExp ;
      private bool[] P00FD4_n892SesAppTokenExp ;
      private string[] P00FD4_A286UserGUID ;
      private bool[] P00FD4_n286UserGUID ;
      private string[] P00FD4_A534SesExtToken ;
      private string[] P00FD7_A1033OGUserAppStatus ;
      private long[] P00FD7_A131AppId ;
      private string[] P00FD7_A901OGUserAppCode ;
      private int[] P00FD7_A1RepId ;
      private string[] P00FD7_A285RepGUID ;
      private DateTime[] P00FD7_A906OGUserAppRevokedDate ;
      private bool[] P00FD7_n906OGUserAppRevokedDate ;
      private string[] P00FD7_A907OGUserAppSesToken ;
      private bool[] P00FD7_n907OGUserAppSesToken ;
      private string[] P00FD7_A286UserGUID ;
      private bool[] P00FD7_n286UserGUID ;
      private GxHttpResponse AV40HttpResponse ;
      private GxSimpleCollection<string> AV12aParms ;
      private GxSimpleCollection<string> AV62VarReg ;
      /// <summary>
      /// Shared error list that every step checks for Count == 0. The calls to
      /// gamgetrepositoryandconnection and gamvalidactivetoken replace it through their out
      /// argument, while the local checks append to it.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV31Errors ;
      /// <summary>
      /// Resolved repository record. Its Id scopes every cursor, Enabletracing controls the trace
      /// messages, and S131 overwrites its Guid.
      /// </summary>
      private SdtCacheRepository AV28CacheRepository ;
      private SdtErrorSDT AV30Error ;
      /// <summary>
      /// Response object; only access_token is set here before it is serialized to JSON.
      /// </summary>
      private SdtGAMGAMRemoteTokenSDT AV37GAMRemoteToken ;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
   }

}
