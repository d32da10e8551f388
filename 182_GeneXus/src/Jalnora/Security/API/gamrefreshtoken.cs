/*
 * Refreshes an OAuth access token for a client application, given its client id, secret and
 * refresh token. The client is checked against the cached application data, and the stored grant
 * row holding the refresh token is checked when the application requires it. A new session is then
 * obtained from gamsessionapi in refresh mode, and the new tokens are written back to the grant
 * row. Every entry point copies its arguments into fields, runs initialize and then
 * executePrivate, and reads the results back from fields; errors collect in AV10Errors, and each
 * later stage runs only while that collection is empty. The cursor definitions in
 * gamrefreshtoken__default are bound by position to the result arrays that initialize creates.
 */
namespace Jalnora.Security.API
{
   using System;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Programs.genexussecuritycommon;
   /// <summary>
   /// Holds all inputs, outputs, current-row values and cursor result buffers as fields, so one
   /// instance serves one call at a time; executeSubmit creates a separate instance for its
   /// background run.
   /// </summary>
   public class gamrefreshtoken : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds and loads its own context and data stores, and IsMain =
      /// true makes cleanup close the connections afterwards.
      /// </summary>
      public gamrefreshtoken( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Constructor for use inside a caller's context; IsMain = false leaves closing the
      /// connections to that caller.
      /// </summary>
      public gamrefreshtoken( IGxContext context )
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
      /// Synchronous entry: the inputs are stored, fresh output holders are created, and the out
      /// parameters are read from the fields only after executePrivate has finished, so they
      /// reflect the final state, including any errors.
      /// </summary>
      public void execute( string aP0_ApplicationClientId ,
                           string aP1_ApplicationSecret ,
                           string aP2_RefreshToken ,
                           out SdtGAMOauthAuthentication_out aP3_GAMOauthAuthentication_out ,
                           out bool aP4_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV12ApplicationClientId = aP0_ApplicationClientId;
         this.AV13ApplicationSecret = aP1_ApplicationSecret;
         this.AV22RefreshToken = aP2_RefreshToken;
         // A new output object is made for every call, so on any failure path its token fields
         // keep their default values.
         this.AV31GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context ) ;
         this.AV11isOK = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_GAMOauthAuthentication_out=this.AV31GAMOauthAuthentication_out;
         aP4_isOK=this.AV11isOK;
         aP5_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Same flow as execute, but the error collection is handed back as the return value instead
      /// of as an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_ApplicationClientId ,
                                                       string aP1_ApplicationSecret ,
                                                       string aP2_RefreshToken ,
                                                       out SdtGAMOauthAuthentication_out aP3_GAMOauthAuthentication_out ,
                                                       out bool aP4_isOK )
      {
         this.AV12ApplicationClientId = aP0_ApplicationClientId;
         this.AV13ApplicationSecret = aP1_ApplicationSecret;
         this.AV22RefreshToken = aP2_RefreshToken;
         this.AV31GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context ) ;
         this.AV11isOK = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP3_GAMOauthAuthentication_out=this.AV31GAMOauthAuthentication_out;
         aP4_isOK=this.AV11isOK;
         aP5_Errors=this.AV10Errors;
         return AV10Errors ;
      }

      /// <summary>
      /// Background entry: a second instance with its own context is filled with the arguments and
      /// run on the thread pool, while the out parameters are taken at once from this instance's
      /// fields, not from the worker instance.
      /// </summary>
      public void executeSubmit( string aP0_ApplicationClientId ,
                                 string aP1_ApplicationSecret ,
                                 string aP2_RefreshToken ,
                                 out SdtGAMOauthAuthentication_out aP3_GAMOauthAuthentication_out ,
                                 out bool aP4_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         gamrefreshtoken objgamrefreshtoken;
         objgamrefreshtoken = new gamrefreshtoken();
         objgamrefreshtoken.AV12ApplicationClientId = aP0_ApplicationClientId;
         objgamrefreshtoken.AV13ApplicationSecret = aP1_ApplicationSecret;
         objgamrefreshtoken.AV22RefreshToken = aP2_RefreshToken;
         objgamrefreshtoken.AV31GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context ) ;
         objgamrefreshtoken.AV11isOK = false ;
         objgamrefreshtoken.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // The submitted instance's context takes its starting configuration from the caller's
         // context before initialize runs.
         objgamrefreshtoken.context.SetSubmitInitialConfig(context);
         objgamrefreshtoken.initialize();
         // The worker receives the new instance as its state object and runs executePrivateCatch
         // on it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamrefreshtoken);
         aP3_GAMOauthAuthentication_out=this.AV31GAMOauthAuthentication_out;
         aP4_isOK=this.AV11isOK;
         aP5_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Runs executePrivate on the instance passed in by the thread pool; an exception is written
      /// to the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamrefreshtoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      /// <summary>
      /// Main flow, in order: load the repository, resolve the application, validate the client and
      /// secret, check the refresh-token grant, get a new session, update the grant row, fill the
      /// outputs, then commit or save errors.
      /// </summary>
      void executePrivate( )
      {
         AV11isOK = false;
         // gamgetrepositoryconnection fills the repository data, and its out parameter replaces
         // AV10Errors, so any error it reports is the only content of the collection.
         new gamgetrepositoryconnection(context ).execute( ref  AV15CacheRepository, out  AV14CacheConnectionCli, out  AV10Errors) ;
         // On this early exit cleanup runs at once, so neither tracing nor gamsaverepositoryerror
         // is reached.
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Tracing is on when the repository's tracing value is greater than zero.
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMRefreshToken ====== START ---");
            // The client id is printed as given, while the secret and refresh token positions are
            // printed as asterisks.
            context.StatusMessage( "GAMTrace-"+"Parms:"+AV12ApplicationClientId+":"+"********"+":"+"********"+":");
         }
         // The current time is taken once and used for every expiry check and as the update date,
         // so all comparisons in this call use the same instant.
         AV27Now = DateTimeUtil.Now( context);
         AV24Session = new SdtSessionSDT(context);
         // The session is read as a JSON string under the key "GAMSession"; when that value is
         // blank, the session object stays newly built with application id 0.
         AV29String = AV30WebSession.Get("GAMSession");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29String)) )
         {
            AV24Session.FromJSonString(AV29String, null);
         }
         // With no application id in the session, the application is found from the client id
         // within the repository instead.
         if ( ( AV24Session.gxTpr_Applicationid == 0 ) || ( AV24Session.gxTpr_Applicationid == 0 ) )
         {
            // Set to 1 once a row is read, so the check below can tell whether the lookup found
            // any match.
            AV34GXLvl25 = 0;
            /* Using cursor P008T2 */
            pr_default.execute(0, new Object[] {AV15CacheRepository.gxTpr_Id, AV12ApplicationClientId});
            // The loop runs while the cursor status is not 101 and breaks after the first row, so
            // only one application id is taken even if several rows match.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A867AppCliId = P008T2_A867AppCliId[0];
               n867AppCliId = P008T2_n867AppCliId[0];
               A1RepId = P008T2_A1RepId[0];
               A131AppId = P008T2_A131AppId[0];
               AV34GXLvl25 = 1;
               AV24Session.gxTpr_Applicationid = A131AppId;
               if (true) break;
            }
            pr_default.close(0);
            // No matching client row adds error 39, and every later stage is skipped.
            if ( AV34GXLvl25 == 0 )
            {
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 39;
               AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
               AV10Errors.Add(AV9Error, 0);
            }
         }
         if ( AV10Errors.Count == 0 )
         {
            // Loads the cached application by id; when the id came from the session, the client id
            // check below confirms that it belongs to this client.
            new gamgetcacheapplicationdata(context ).execute( AV15CacheRepository, AV24Session.gxTpr_Applicationid, "", ref  AV28Application) ;
            // Both conditions must hold: the application GUID is not blank and the stored client
            // id equals the given one. For example, a session naming an application whose client
            // id differs gets error 39.
            if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV28Application.gxTpr_Guid), "") != 0 ) && ( StringUtil.StrCmp(AV28Application.gxTpr_Clientid, AV12ApplicationClientId) == 0 ) )
            {
               // Only a client revoked date equal to DateTime.MinValue leads to the secret check;
               // any other date adds error 111.
               if ( DateTime.MinValue == AV28Application.gxTpr_Clientrevoked )
               {
                  // The stored client secret must equal the given secret exactly, as compared by
                  // StrCmp; otherwise error 116 is added.
                  if ( StringUtil.StrCmp(AV28Application.gxTpr_Clientsecret, AV13ApplicationSecret) != 0 )
                  {
                     AV9Error = new SdtErrorSDT(context);
                     AV9Error.gxTpr_Code = 116;
                     AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
                     AV10Errors.Add(AV9Error, 0);
                  }
               }
               else
               {
                  AV9Error = new SdtErrorSDT(context);
                  AV9Error.gxTpr_Code = 111;
                  AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
                  AV10Errors.Add(AV9Error, 0);
               }
            }
            else
            {
               AV9Error = new SdtErrorSDT(context);
               AV9Error.gxTpr_Code = 39;
               AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
               AV10Errors.Add(AV9Error, 0);
            }
            if ( AV10Errors.Count == 0 )
            {
               // These defaults apply before the grant check; if the application does not require
               // access unique by user, a new token is made with an empty old access token.
               AV17GenerateNewAccessToken = false;
               AV16AccessTokenOLD = "";
               // When the application requires access unique by user, the refresh token must match
               // a stored grant row for this repository and application before a new token is
               // issued.
               if ( AV28Application.gxTpr_Clientaccessuniquebyuser )
               {
                  AV35GXLvl72 = 0;
                  /* Using cursor P008T4 */
                  pr_default.execute(2, new Object[] {AV15CacheRepository.gxTpr_Id, AV15CacheRepository.gxTpr_Id, AV28Application.gxTpr_Id, AV22RefreshToken});
                  // The outer cursor lists grant rows matching repository, application and refresh
                  // token; for each one, the inner cursor rereads the row by repository and grant
                  // code to get the full column set.
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A901OGUserAppCode = P008T4_A901OGUserAppCode[0];
                     A1RepId = P008T4_A1RepId[0];
                     A286UserGUID = P008T4_A286UserGUID[0];
                     A131AppId = P008T4_A131AppId[0];
                     A1033OGUserAppStatus = P008T4_A1033OGUserAppStatus[0];
                     /* Using cursor P008T3 */
                     pr_default.execute(1, new Object[] {A1RepId, A901OGUserAppCode});
                     if ( (pr_default.getStatus(1) != 101) )
                     {
                        A912OGUserAppRefreshToken = P008T3_A912OGUserAppRefreshToken[0];
                        n912OGUserAppRefreshToken = P008T3_n912OGUserAppRefreshToken[0];
                        A1033OGUserAppStatus = P008T3_A1033OGUserAppStatus[0];
                        A131AppId = P008T3_A131AppId[0];
                        A1RepId = P008T3_A1RepId[0];
                        A1032OGUserAppExpire = P008T3_A1032OGUserAppExpire[0];
                        n1032OGUserAppExpire = P008T3_n1032OGUserAppExpire[0];
                        A906OGUserAppRevokedDate = P008T3_A906OGUserAppRevokedDate[0];
                        n906OGUserAppRevokedDate = P008T3_n906OGUserAppRevokedDate[0];
                        A907OGUserAppSesToken = P008T3_A907OGUserAppSesToken[0];
                        n907OGUserAppSesToken = P008T3_n907OGUserAppSesToken[0];
                        A286UserGUID = P008T3_A286UserGUID[0];
                        A901OGUserAppCode = P008T3_A901OGUserAppCode[0];
                        // The application id, status "A" and refresh token are checked again on
                        // the reread row, so a row that changed between the two reads is not used.
                        if ( A131AppId == AV28Application.gxTpr_Id )
                        {
                           if ( StringUtil.StrCmp(A1033OGUserAppStatus, "A") == 0 )
                           {
                              if ( StringUtil.StrCmp(A912OGUserAppRefreshToken, AV22RefreshToken) == 0 )
                              {
                                 // The flag is set as soon as the refresh token matches, even if
                                 // the grant then turns out to be expired or revoked, so error 106
                                 // means only that no matching row was found.
                                 AV35GXLvl72 = 1;
                                 // DateTime.MinValue counts as no expiry; otherwise the expiry
                                 // must not be earlier than now. For example, an expiry of 10:00
                                 // checked at 10:05 sets status "C" and adds error 134.
                                 if ( ( DateTime.MinValue == A1032OGUserAppExpire ) || ( A1032OGUserAppExpire >= AV27Now ) )
                                 {
                                    if ( DateTime.MinValue == A906OGUserAppRevokedDate )
                                    {
                                       // The grant's stored session token is passed on as the old
                                       // access token for the session API.
                                       AV16AccessTokenOLD = A907OGUserAppSesToken;
                                       AV17GenerateNewAccessToken = true;
                                    }
                                    else
                                    {
                                       // A revoked grant has its status set to "C" and error 107
                                       // added.
                                       A1033OGUserAppStatus = "C";
                                       AV9Error = new SdtErrorSDT(context);
                                       AV9Error.gxTpr_Code = 107;
                                       AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
                                       AV10Errors.Add(AV9Error, 0);
                                    }
                                 }
                                 else
                                 {
                                    A1033OGUserAppStatus = "C";
                                    AV9Error = new SdtErrorSDT(context);
                                    AV9Error.gxTpr_Code = 134;
                                    AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
                                    AV10Errors.Add(AV9Error, 0);
                                 }
                                 /* Using cursor P008T5 */
                                 pr_default.execute(3, new Object[] {A1033OGUserAppStatus, A1RepId, A901OGUserAppCode});
                                 pr_default.close(3);
                                 // Marks the OauthGrantUserApp table as changed for the data
                                 // store's smart cache after each update.
                                 dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
                                 if (true) break;
                              }
                           }
                        }
                     }
                     pr_default.close(1);
                     pr_default.readNext(2);
                  }
                  // All grant cursors are closed after the loop, whether it ended by break or by
                  // running out of rows.
                  pr_default.close(2);
                  pr_default.close(1);
                  pr_default.close(1);
                  // No row with a matching refresh token adds error 106.
                  if ( AV35GXLvl72 == 0 )
                  {
                     AV9Error = new SdtErrorSDT(context);
                     AV9Error.gxTpr_Code = 106;
                     AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
                     AV10Errors.Add(AV9Error, 0);
                  }
               }
               else
               {
                  // Without the unique-by-user requirement, no grant row is checked before asking
                  // for a new session.
                  AV17GenerateNewAccessToken = true;
               }
               if ( ( AV10Errors.Count == 0 ) && AV17GenerateNewAccessToken )
               {
                  // The session parameters ask for mode "REFRESHTOK" with type 3 and carry the
                  // application id, the old access token (empty when no grant was checked) and the
                  // refresh token.
                  AV25SessionPar.gxTpr_Mode = "REFRESHTOK";
                  AV25SessionPar.gxTpr_Type = 3;
                  AV25SessionPar.gxTpr_Applicationid = AV28Application.gxTpr_Id;
                  AV25SessionPar.gxTpr_Accesstoken = AV16AccessTokenOLD;
                  AV25SessionPar.gxTpr_Refreshtoken = AV22RefreshToken;
                  // gamsessionapi updates AV24Session by reference and replaces AV10Errors through
                  // its out parameter, so only its own errors decide whether the grant update
                  // below runs.
                  new gamsessionapi(context ).execute( AV15CacheRepository, AV25SessionPar, ref  AV24Session, out  AV10Errors) ;
                  if ( AV10Errors.Count == 0 )
                  {
                     AV36GXLvl118 = 0;
                     /* Using cursor P008T8 */
                     pr_default.execute(6, new Object[] {AV15CacheRepository.gxTpr_Id, AV24Session.gxTpr_User.gxTpr_Guid, AV28Application.gxTpr_Id, AV15CacheRepository.gxTpr_Id, AV24Session.gxTpr_User.gxTpr_Guid, AV28Application.gxTpr_Id});
                     while ( (pr_default.getStatus(6) != 101) )
                     {
                        A901OGUserAppCode = P008T8_A901OGUserAppCode[0];
                        A1RepId = P008T8_A1RepId[0];
                        A286UserGUID = P008T8_A286UserGUID[0];
                        A131AppId = P008T8_A131AppId[0];
                        A1033OGUserAppStatus = P008T8_A1033OGUserAppStatus[0];
                        /* Using cursor P008T7 */
                        pr_default.execute(5, new Object[] {A1RepId, A901OGUserAppCode});
                        // The row is reread by key, and the flag is set for the first row found,
                        // before any validity check.
                        if ( (pr_default.getStatus(5) != 101) )
                        {
                           A1033OGUserAppStatus = P008T7_A1033OGUserAppStatus[0];
                           A131AppId = P008T7_A131AppId[0];
                           A286UserGUID = P008T7_A286UserGUID[0];
                           A1RepId = P008T7_A1RepId[0];
                           A1032OGUserAppExpire = P008T7_A1032OGUserAppExpire[0];
                           n1032OGUserAppExpire = P008T7_n1032OGUserAppExpire[0];
                           A906OGUserAppRevokedDate = P008T7_A906OGUserAppRevokedDate[0];
                           n906OGUserAppRevokedDate = P008T7_n906OGUserAppRevokedDate[0];
                           A907OGUserAppSesToken = P008T7_A907OGUserAppSesToken[0];
                           n907OGUserAppSesToken = P008T7_n907OGUserAppSesToken[0];
                           A912OGUserAppRefreshToken = P008T7_A912OGUserAppRefreshToken[0];
                           n912OGUserAppRefreshToken = P008T7_n912OGUserAppRefreshToken[0];
                           A947OGUserAppUpdUser = P008T7_A947OGUserAppUpdUser[0];
                           n947OGUserAppUpdUser = P008T7_n947OGUserAppUpdUser[0];
                           A946OGUserAppUpdDate = P008T7_A946OGUserAppUpdDate[0];
                           n946OGUserAppUpdDate = P008T7_n946OGUserAppUpdDate[0];
                           A901OGUserAppCode = P008T7_A901OGUserAppCode[0];
                           AV36GXLvl118 = 1;
                           // Same expiry rule as above: DateTime.MinValue means no expiry;
                           // otherwise the expiry must not be earlier than the captured now.
                           if ( ( DateTime.MinValue == A1032OGUserAppExpire ) || ( A1032OGUserAppExpire >= AV27Now ) )
                           {
                              if ( DateTime.MinValue == A906OGUserAppRevokedDate )
                              {
                                 // With access unique by user, the grant row takes the new session
                                 // and refresh tokens and records the user login and the time as
                                 // updater and update date; the n flags are cleared so the values
                                 // are stored rather than null.
                                 if ( AV28Application.gxTpr_Clientaccessuniquebyuser )
                                 {
                                    A907OGUserAppSesToken = AV24Session.gxTpr_Token;
                                    n907OGUserAppSesToken = false;
                                    A912OGUserAppRefreshToken = AV24Session.gxTpr_Refreshtoken;
                                    n912OGUserAppRefreshToken = false;
                                    A947OGUserAppUpdUser = AV24Session.gxTpr_User.gxTpr_Login;
                                    n947OGUserAppUpdUser = false;
                                    A946OGUserAppUpdDate = AV27Now;
                                    n946OGUserAppUpdDate = false;
                                 }
                                 else
                                 {
                                    // Without that requirement, both tokens are stored as empty
                                    // strings, and the updater fields keep the values read from
                                    // the row.
                                    A907OGUserAppSesToken = "";
                                    n907OGUserAppSesToken = false;
                                    A912OGUserAppRefreshToken = "";
                                    n912OGUserAppRefreshToken = false;
                                 }
                              }
                              else
                              {
                                 // A revoked grant here adds error 107 but leaves the status as
                                 // read, unlike the first grant check.
                                 AV9Error = new SdtErrorSDT(context);
                                 AV9Error.gxTpr_Code = 107;
                                 AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
                                 AV10Errors.Add(AV9Error, 0);
                              }
                           }
                           else
                           {
                              // An expired grant here has its status set to "C" and error 134
                              // added.
                              A1033OGUserAppStatus = "C";
                              AV9Error = new SdtErrorSDT(context);
                              AV9Error.gxTpr_Code = 134;
                              AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
                              AV10Errors.Add(AV9Error, 0);
                           }
                           /* Using cursor P008T9 */
                           pr_default.execute(7, new Object[] {A1033OGUserAppStatus, n907OGUserAppSesToken, A907OGUserAppSesToken, n912OGUserAppRefreshToken, A912OGUserAppRefreshToken, n947OGUserAppUpdUser, A947OGUserAppUpdUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, A1RepId, A901OGUserAppCode});
                           pr_default.close(7);
                           dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
                           // Only the first grant row for this user and application is updated.
                           if (true) break;
                        }
                        pr_default.close(5);
                        pr_default.readNext(6);
                     }
                     pr_default.close(6);
                     pr_default.close(5);
                     pr_default.close(5);
                     // If no grant row exists for the user of the new session, error 106 is added
                     // even though a new session was created.
                     if ( AV36GXLvl118 == 0 )
                     {
                        AV9Error = new SdtErrorSDT(context);
                        AV9Error.gxTpr_Code = 106;
                        AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
                        AV10Errors.Add(AV9Error, 0);
                     }
                     // On success the outputs take the new access token, refresh token and user
                     // GUID, and isOK becomes true.
                     if ( AV10Errors.Count == 0 )
                     {
                        AV31GAMOauthAuthentication_out.gxTpr_Access_token = AV24Session.gxTpr_Token;
                        AV31GAMOauthAuthentication_out.gxTpr_Refresh_token = AV24Session.gxTpr_Refreshtoken;
                        AV31GAMOauthAuthentication_out.gxTpr_User_guid = AV24Session.gxTpr_User.gxTpr_Guid;
                        AV11isOK = true;
                        // CommitDataStores is called only on this success path.
                        context.CommitDataStores("gamrefreshtoken",pr_default);
                     }
                  }
               }
            }
         }
         // Any collected errors are passed to gamsaverepositoryerror before tracing and cleanup.
         if ( AV10Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute( AV10Errors) ;
         }
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&GAMOauthAuthentication_out:"+AV31GAMOauthAuthentication_out.gxTpr_User_guid);
            context.StatusMessage( "GAMTrace-"+"&isOK....:"+StringUtil.BoolToStr( AV11isOK));
            context.StatusMessage( "GAMTrace-"+"&Errors..:"+AV10Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMRefreshToken ====== END !!!");
         }
         // Reached on every path except the early exit after the repository load, which calls
         // cleanup itself.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance (IsMain), then calls
      /// exitApplication.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate: it creates the working objects and the single-element
      /// result arrays, and binds them to the data store providers.
      /// </summary>
      public override void initialize( )
      {
         AV15CacheRepository = new SdtCacheRepository(context);
         AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
         // The time starts at DateTime.MinValue until executePrivate captures the current time.
         AV27Now = (DateTime)(DateTime.MinValue);
         AV24Session = new SdtSessionSDT(context);
         AV29String = "";
         // The web session comes from the context here, so the session lookup in executePrivate
         // reads the caller's session data.
         AV30WebSession = context.GetSession();
         scmdbuf = "";
         P008T2_A867AppCliId = new string[] {""} ;
         P008T2_n867AppCliId = new bool[] {false} ;
         P008T2_A1RepId = new int[1] ;
         P008T2_A131AppId = new long[1] ;
         A867AppCliId = "";
         AV9Error = new SdtErrorSDT(context);
         AV28Application = new SdtApplicationSDT(context);
         AV16AccessTokenOLD = "";
         P008T4_A901OGUserAppCode = new string[] {""} ;
         P008T4_A1RepId = new int[1] ;
         P008T4_A286UserGUID = new string[] {""} ;
         P008T4_A131AppId = new long[1] ;
         P008T4_A1033OGUserAppStatus = new string[] {""} ;
         A901OGUserAppCode = "";
         A286UserGUID = "";
         A1033OGUserAppStatus = "";
         P008T3_A912OGUserAppRefreshToken = new string[] {""} ;
         P008T3_n912OGUserAppRefreshToken = new bool[] {false} ;
         P008T3_A1033OGUserAppStatus = new string[] {""} ;
         P008T3_A131AppId = new long[1] ;
         P008T3_A1RepId = new int[1] ;
         P008T3_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
         P008T3_n1032OGUserAppExpire = new bool[] {false} ;
         P008T3_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
         P008T3_n906OGUserAppRevokedDate = new bool[] {false} ;
         P008T3_A907OGUserAppSesToken = new string[] {""} ;
         P008T3_n907OGUserAppSesToken = new bool[] {false} ;
         P008T3_A286UserGUID = new string[] {""} ;
         P008T3_A901OGUserAppCode = new string[] {""} ;
         A912OGUserAppRefreshToken = "";
         A1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
         A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
         A907OGUserAppSesToken = "";
         AV25SessionPar = new SdtAPISessionParSDT(context);
         P008T8_A901OGUserAppCode = new string[] {""} ;
         P008T8_A1RepId = new int[1] ;
         P008T8_A286UserGUID = new string[] {""} ;
         P008T8_A131AppId = new long[1] ;
         P008T8_A1033OGUserAppStatus = new string[] {""} ;
         P008T7_A1033OGUserAppStatus = new string[] {""} ;
         P008T7_A131AppId = new long[1] ;
         P008T7_A286UserGUID = new string[] {""} ;
         P008T7_A1RepId = new int[1] ;
         P008T7_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
         P008T7_n1032OGUserAppExpire = new bool[] {false} ;
         P008T7_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
         P008T7_n906OGUserAppRevokedDate = new bool[] {false} ;
         P008T7_A907OGUserAppSesToken = new string[] {""} ;
         P008T7_n907OGUserAppSesToken = new bool[] {false} ;
         P008T7_A912OGUserAppRefreshToken = new string[] {""} ;
         P008T7_n912OGUserAppRefreshToken = new bool[] {false} ;
         P008T7_A947OGUserAppUpdUser = new string[] {""} ;
         P008T7_n947OGUserAppUpdUser = new bool[] {false} ;
         P008T7_A946OGUserAppUpdDate = new DateTime[] {DateTime.MinValue} ;
         P008T7_n946OGUserAppUpdDate = new bool[] {false} ;
         P008T7_A901OGUserAppCode = new string[] {""} ;
         A947OGUserAppUpdUser = "";
         A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
         // The GAM store provider is built with no cursors or result buffers.
         pr_gam = new DataStoreProvider(context, new gamrefreshtoken__gam(),
            new Object[][] {
            }
         );
         // Each inner list belongs to the cursor with the same index in gamrefreshtoken__default
         // and names the arrays filled from its SELECT columns in order, with a null flag right
         // after each nullable column. For P008T3 this gives refresh token, its flag, status,
         // application id, repository id, expiry, its flag, and so on. The update cursors at
         // indexes 3, 4, 7 and 8 have empty lists.
         pr_default = new DataStoreProvider(context, new gamrefreshtoken__default(),
            new Object[][] {
            new Object[] {
            P008T2_A867AppCliId, P008T2_n867AppCliId, P008T2_A1RepId, P008T2_A131AppId
            }
            , new Object[] {
            P008T3_A912OGUserAppRefreshToken, P008T3_n912OGUserAppRefreshToken, P008T3_A1033OGUserAppStatus, P008T3_A131AppId, P008T3_A1RepId, P008T3_A1032OGUserAppExpire, P008T3_n1032OGUserAppExpire, P008T3_A906OGUserAppRevokedDate, P008T3_n906OGUserAppRevokedDate, P008T3_A907OGUserAppSesToken,
            P008T3_n907OGUserAppSesToken, P008T3_A286UserGUID, P008T3_A901OGUserAppCode
            }
            , new Object[] {
            P008T4_A901OGUserAppCode, P008T4_A1RepId, P008T4_A286UserGUID, P008T4_A131AppId, P008T4_A1033OGUserAppStatus
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P008T7_A1033OGUserAppStatus, P008T7_A131AppId, P008T7_A286UserGUID, P008T7_A1RepId, P008T7_A1032OGUserAppExpire, P008T7_n1032OGUserAppExpire, P008T7_A906OGUserAppRevokedDate, P008T7_n906OGUserAppRevokedDate, P008T7_A907OGUserAppSesToken, P008T7_n907OGUserAppSesToken,
            P008T7_A912OGUserAppRefreshToken, P008T7_n912OGUserAppRefreshToken, P008T7_A947OGUserAppUpdUser, P008T7_n947OGUserAppUpdUser, P008T7_A946OGUserAppUpdDate, P008T7_n946OGUserAppUpdDate, P008T7_A901OGUserAppCode
            }
            , new Object[] {
            P008T8_A901OGUserAppCode, P008T8_A1RepId, P008T8_A286UserGUID, P008T8_A131AppId, P008T8_A1033OGUserAppStatus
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
      /// Found-flags for the three lookup loops: each is 0 before its loop and 1 once a row is
      /// taken.
      /// </summary>
      private short AV34GXLvl25 ;
      private short AV35GXLvl72 ;
      private short AV36GXLvl118 ;
      /// <summary>
      /// A-prefixed fields hold the values of the grant or client row currently being processed;
      /// each cursor read copies its row into them.
      /// </summary>
      private int A1RepId ;
      private long A131AppId ;
      private string AV12ApplicationClientId ;
      private string AV13ApplicationSecret ;
      private string AV22RefreshToken ;
      private string AV29String ;
      private string scmdbuf ;
      private string A867AppCliId ;
      private string AV16AccessTokenOLD ;
      private string A901OGUserAppCode ;
      private string A286UserGUID ;
      private string A1033OGUserAppStatus ;
      private string A912OGUserAppRefreshToken ;
      private string A907OGUserAppSesToken ;
      private DateTime AV27Now ;
      private DateTime A1032OGUserAppExpire ;
      private DateTime A906OGUserAppRevokedDate ;
      private DateTime A946OGUserAppUpdDate ;
      private bool AV11isOK ;
      /// <summary>
      /// n-prefixed flags record whether the matching A-prefixed column was null, and they are
      /// passed to the update cursor before each nullable value.
      /// </summary>
      private bool n867AppCliId ;
      private bool AV17GenerateNewAccessToken ;
      private bool n912OGUserAppRefreshToken ;
      private bool n1032OGUserAppExpire ;
      private bool n906OGUserAppRevokedDate ;
      private bool n907OGUserAppSesToken ;
      private bool n947OGUserAppUpdUser ;
      private bool n946OGUserAppUpdDate ;
      private string A947OGUserAppUpdUser ;
      private IGxSession AV30WebSession ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the data store provider fills on each cursor read; element 0 is
      /// copied into the A-prefixed fields.
      /// </summary>
      private string[] P008T2_A867AppCliId ;
      private bool[] P008T2_n867AppCliId ;
      private int[] P008T2_A1RepId ;
      private long[] P008T2_A131AppId ;
      private string[] P008T4_A901OGUserAppCode ;
      private int[] P008T4_A1RepId ;
      private string[] P008T4_A286UserGUID ;
      private long[] P008T4_A131AppId ;
      private string[] P008T4_A1033OGUserAppStatus ;
      private string[] P008T3_A912OGUserAppRefreshToken ;
      private bool[] P008T3_n912OGUserAppRefreshToken ;
      private string[] P008T3_A1033OGUserAppStatus ;
      private long[] P008T3_A131AppId ;
      private int[] P008T3_A1RepId ;
      private DateTime[] P008T3_A1032OGUserAppExpire ;
      private bool[] P008T3_n1032OGUserAppExpire ;
      private DateTime[] P008T3_A906OGUserAppRevokedDate ;
      private bool[] P008T3_n906OGUserAppRevokedDate ;
      private string[] P008T3_A907OGUserAppSesToken ;
      private bool[] P008T3_n907OGUserAppSesToken ;
      private string[] P008T3_A286UserGUID ;
      private string[] P008T3_A901OGUserAppCode ;
      private string[] P008T8_A901OGUserAppCode ;
      private int[] P008T8_A1RepId ;
      private string[] P008T8_A286UserGUID ;
      private long[] P008T8_A131AppId ;
      private string[] P008T8_A1033OGUserAppStatus ;
      private string[] P008T7_A1033OGUserAppStatus ;
      private long[] P008T7_A131AppId ;
      private string[] P008T7_A286UserGUID ;
      private int[] P008T7_A1RepId ;
      private DateTime[] P008T7_A1032OGUserAppExpire ;
      private bool[] P008T7_n1032OGUserAppExpire ;
      private DateTime[] P008T7_A906OGUserAppRevokedDate ;
      private bool[] P008T7_n906OGUserAppRevokedDate ;
      private string[] P008T7_A907OGUserAppSesToken ;
      private bool[] P008T7_n907OGUserAppSesToken ;
      private string[] P008T7_A912OGUserAppRefreshToken ;
      private bool[] P008T7_n912OGUserAppRefreshToken ;
      private string[] P008T7_A947OGUserAppUpdUser ;
      private bool[] P008T7_n947OGUserAppUpdUser ;
      private DateTime[] P008T7_A946OGUserAppUpdDate ;
      private bool[] P008T7_n946OGUserAppUpdDate ;
      private string[] P008T7_A901OGUserAppCode ;
      /// <summary>
      /// Hold the output values as fields beside the out parameters of the entry points.
      /// </summary>
      private SdtGAMOauthAuthentication_out aP3_GAMOauthAuthentication_out ;
      private bool aP4_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Shared error collection: each stage adds to it, and its count decides whether the next
      /// stage runs.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtApplicationSDT AV28Application ;
      private SdtCacheConnectionCli AV14CacheConnectionCli ;
      private SdtCacheRepository AV15CacheRepository ;
      private SdtErrorSDT AV9Error ;
      private SdtSessionSDT AV24Session ;
      private SdtAPISessionParSDT AV25SessionPar ;
      private SdtGAMOauthAuthentication_out AV31GAMOauthAuthentication_out ;
   }

   /// <summary>
   /// Cursor helper for the GAM data store; it defines no cursors, matching the empty buffer list
   /// given in initialize.
   /// </summary>
   public class gamrefreshtoken__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    /// <summary>
    /// Static definitions are built on first use and shared by all instances of the helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          def= new CursorDef[] {
          };
       }
    }

 }

 /// <summary>
 /// Cursor helper for the default data store; the position of each cursor in the returned array is
 /// the index used with pr_default.execute and with the buffer lists in initialize.
 /// </summary>
 public class gamrefreshtoken__default : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
       ,new ForEachCursor(def[2])
       ,new UpdateCursor(def[3])
       ,new UpdateCursor(def[4])
       ,new ForEachCursor(def[5])
       ,new ForEachCursor(def[6])
       ,new UpdateCursor(def[7])
       ,new UpdateCursor(def[8])
     };
  }

  /// <summary>
  /// Built once, on the first getCursors call, and shared by all instances.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmP008T2;
        // Parameter definitions list name, type, length and scale in the order of the placeholders
        // in each SQL statement, and the argument arrays passed to execute must follow the same
        // order.
        prmP008T2 = new Object[] {
        new ParDef("@AV15CACHE__0",GXType.Int32,9,0) ,
        new ParDef("@AV12Appli",GXType.NChar,40,0)
        } ;
        Object[] prmP008T3;
        prmP008T3 = new Object[] {
        new ParDef("@A1RepId",GXType.Int32,9,0) ,
        new ParDef("@A901OGUse",GXType.NVarChar,40,0)
        } ;
        Object[] prmP008T4;
        // The repository id appears twice in this statement's WHERE clause, so executePrivate
        // passes it twice.
        prmP008T4 = new Object[] {
        new ParDef("@AV15CACHE__0",GXType.Int32,9,0) ,
        new ParDef("@AV15CACHE__1",GXType.Int32,9,0) ,
        new ParDef("@AV28Applic",GXType.Int64,12,0) ,
        new ParDef("@AV22Refres",GXType.VarChar,100,0)
        } ;
        Object[] prmP008T5;
        prmP008T5 = new Object[] {
        new ParDef("@A1033OGUse",GXType.VarChar,1,0) ,
        new ParDef("@A1RepId",GXType.Int32,9,0) ,
        new ParDef("@A901OGUse",GXType.NVarChar,40,0)
        } ;
        Object[] prmP008T6;
        prmP008T6 = new Object[] {
        new ParDef("@A1033OGUse",GXType.VarChar,1,0) ,
        new ParDef("@A1RepId",GXType.Int32,9,0) ,
        new ParDef("@A901OGUse",GXType.NVarChar,40,0)
        } ;
        Object[] prmP008T7;
        prmP008T7 = new Object[] {
        new ParDef("@A1RepId",GXType.Int32,9,0) ,
        new ParDef("@A901OGUse",GXType.NVarChar,40,0)
        } ;
        Object[] prmP008T8;
        // Six parameters because repository, user GUID and application each appear twice in the
        // statement.
        prmP008T8 = new Object[] {
        new ParDef("@AV15CACHE__0",GXType.Int32,9,0) ,
        new ParDef("@AV24Sessi",GXType.NVarChar,40,0) ,
        new ParDef("@AV28Applic",GXType.Int64,12,0) ,
        new ParDef("@AV15CACHE__1",GXType.Int32,9,0) ,
        new ParDef("@AV24Sessi",GXType.NVarChar,40,0) ,
        new ParDef("@AV28Applic",GXType.Int64,12,0)
        } ;
        Object[] prmP008T9;
        // The four optional columns are marked Nullable, matching the null-flag and value pairs
        // passed at cursor index 7.
        prmP008T9 = new Object[] {
        new ParDef("@A1033OGUse",GXType.VarChar,1,0) ,
        new ParDef("@A907OGUse",GXType.VarChar,100,0){Nullable=true} ,
        new ParDef("@A912OGUse",GXType.VarChar,100,0){Nullable=true} ,
        new ParDef("@A947OGUse",GXType.NVarChar,40,0){Nullable=true} ,
        new ParDef("@A946OGUse",GXType.DateTime,8,5){Nullable=true} ,
        new ParDef("@A1RepId",GXType.Int32,9,0) ,
        new ParDef("@A901OGUse",GXType.NVarChar,40,0)
        } ;
        Object[] prmP008T10;
        prmP008T10 = new Object[] {
        new ParDef("@A1033OGUse",GXType.VarChar,1,0) ,
        new ParDef("@A907OGUse",GXType.VarChar,100,0){Nullable=true} ,
        new ParDef("@A912OGUse",GXType.VarChar,100,0){Nullable=true} ,
        new ParDef("@A947OGUse",GXType.NVarChar,40,0){Nullable=true} ,
        new ParDef("@A946OGUse",GXType.DateTime,8,5){Nullable=true} ,
        new ParDef("@A1RepId",GXType.Int32,9,0) ,
        new ParDef("@A901OGUse",GXType.NVarChar,40,0)
        } ;
        // The order of the definitions sets the cursor indexes: 0 and 1 read client and grant
        // rows, 2 lists grants by refresh token, 3 and 4 update the status, 5 and 6 read and list
        // grants by user, and 7 and 8 update status and tokens.
        def= new CursorDef[] {
            new CursorDef("P008T2", "SELECT AppCliId, RepId, AppId FROM OauthClientApplications WHERE (AppCliState = 'V') AND (RepId = @AV15CACHE__0) AND (AppCliId = @AV12Appli) ORDER BY RepId, AppCliId ",true, GxErrorMask.GX_NOMASK, false, this,prmP008T2,1,0,true,false )
           ,new CursorDef("P008T3", "SELECT OGUserAppRefreshToken, OGUserAppStatus, AppId, RepId, OGUserAppExpire AS OGUserAppExpire, OGUserAppRevokedDate AS OGUserAppRevokedDate, OGUserAppSesToken AS OGUserAppSesToken, UserGUID AS UserGUID, OGUserAppCode FROM OauthGrantUserApp WHERE RepId = @A1RepId and OGUserAppCode = @A901OGUse ORDER BY RepId, OGUserAppCode ",true, GxErrorMask.GX_NOMASK, false, this,prmP008T3,1,0,true,false )
           ,new CursorDef("P008T4", "SELECT OGUserAppCode, RepId, UserGUID, AppId, OGUserAppStatus FROM OauthGrantUserApp WHERE (RepId = @AV15CACHE__0) AND (RepId = @AV15CACHE__1) AND (AppId = @AV28Applic) AND (OGUserAppRefreshToken = @AV22Refres) ORDER BY RepId, OGUserAppCode ",true, GxErrorMask.GX_NOMASK, false, this,prmP008T4,1,0,true,false )
           ,new CursorDef("P008T5", "UPDATE OauthGrantUserApp SET OGUserAppStatus=@A1033OGUse  WHERE RepId = @A1RepId and OGUserAppCode = @A901OGUse", GxErrorMask.GX_NOMASK,prmP008T5)
           ,new CursorDef("P008T6", "UPDATE OauthGrantUserApp SET OGUserAppStatus=@A1033OGUse  WHERE RepId = @A1RepId and OGUserAppCode = @A901OGUse", GxErrorMask.GX_NOMASK,prmP008T6)
           ,new CursorDef("P008T7", "SELECT OGUserAppStatus, AppId, UserGUID, RepId, OGUserAppExpire AS OGUserAppExpire, OGUserAppRevokedDate AS OGUserAppRevokedDate, OGUserAppSesToken AS OGUserAppSesToken, OGUserAppRefreshToken, OGUserAppUpdUser AS OGUserAppUpdUser, OGUserAppUpdDate AS OGUserAppUpdDate, OGUserAppCode FROM OauthGrantUserApp WHERE RepId = @A1RepId and OGUserAppCode = @A901OGUse ORDER BY RepId, OGUserAppCode ",true, GxErrorMask.GX_NOMASK, false, this,prmP008T7,1,0,true,false )
           ,new CursorDef("P008T8", "SELECT OGUserAppCode, RepId, UserGUID, AppId, OGUserAppStatus FROM OauthGrantUserApp WHERE (RepId = @AV15CACHE__0) AND (UserGUID = @AV24Sessi) AND (AppId = @AV28Applic) AND ((RepId = @AV15CACHE__1) and (UserGUID = @AV24Sessi)) AND (AppId = @AV28Applic) ORDER BY RepId, UserGUID, AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmP008T8,1,0,true,false )
           ,new CursorDef("P008T9", "UPDATE OauthGrantUserApp SET OGUserAppStatus=@A1033OGUse, OGUserAppSesToken=@A907OGUse, OGUserAppRefreshToken=@A912OGUse, OGUserAppUpdUser=@A947OGUse, OGUserAppUpdDate=@A946OGUse  WHERE RepId = @A1RepId and OGUserAppCode = @A901OGUse", GxErrorMask.GX_NOMASK,prmP008T9)
           ,new CursorDef("P008T10", "UPDATE OauthGrantUserApp SET OGUserAppStatus=@A1033OGUse, OGUserAppSesToken=@A907OGUse, OGUserAppRefreshToken=@A912OGUse, OGUserAppUpdUser=@A947OGUse, OGUserAppUpdDate=@A946OGUse  WHERE RepId = @A1RepId and OGUserAppCode = @A901OGUse", GxErrorMask.GX_NOMASK,prmP008T10)
        };
     }
  }

}
}
