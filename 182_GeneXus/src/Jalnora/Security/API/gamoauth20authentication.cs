/*
 * Runs one OAuth 2.0 authorization step for a remote client and returns a redirect URL, a success
 * flag and a list of errors. It first checks the named authentication type against the cached
 * repository. It then reads the base-application client row by client id and checks that the
 * client is not revoked and that each requested scope is allowed. Next it finds the caller's
 * session by token, opens a temporary login session through the session API, and inserts a grant
 * row holding a newly generated access code. Errors pile up in one collection, and each later
 * stage runs only while that collection is still empty. The two helper classes at the end define
 * the SQL cursors; their buffer positions must match the arrays bound in initialize.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Procedure object whose entry points copy their arguments into fields, call initialize, and
   /// then run executePrivate against those fields.
   /// </summary>
   public class gamoauth20authentication : GXProcedure
   {
      /// <summary>
      /// Standalone construction: builds its own context and loads the data stores. IsMain is true,
      /// so cleanup closes the connections this instance opened.
      /// </summary>
      public gamoauth20authentication( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested construction: reuses the caller's context. IsMain is false, so cleanup leaves the
      /// shared connections open for the caller.
      /// </summary>
      public gamoauth20authentication( IGxContext context )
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
      /// Synchronous entry point. It sets the outputs to their defaults (empty URL, false, new
      /// empty error list) before running, so an early return still hands back well-defined values.
      /// Outputs are read back from the fields after executePrivate ends.
      /// </summary>
      public void execute( String aP0_AutTypeName ,
                           String aP1_Token ,
                           SdtWebSessionGAMRemoteSDT aP2_WSGAMRemote ,
                           String aP3_Scope ,
                           SdtGAMOauthAuthentication_in aP4_GAMOauthAuthentication ,
                           out String aP5_RedirURL ,
                           out bool aP6_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP7_Errors )
      {
         this.AV24AutTypeName = aP0_AutTypeName;
         this.AV50Token = aP1_Token;
         this.AV57WSGAMRemote = aP2_WSGAMRemote;
         this.AV43Scope = aP3_Scope;
         this.AV32GAMOauthAuthentication = aP4_GAMOauthAuthentication;
         this.AV40RedirURL = "" ;
         this.AV37isOK = false ;
         this.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         // initialize must run before executePrivate because it allocates the cursor buffers and
         // data store providers that executePrivate reads.
         initialize();
         executePrivate();
         aP5_RedirURL=this.AV40RedirURL;
         aP6_isOK=this.AV37isOK;
         aP7_Errors=this.AV29Errors;
      }

      /// <summary>
      /// Same as execute, but the error list is returned instead of passed as an out parameter; the
      /// out slot is filled into the aP7_Errors field and then ignored.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_AutTypeName ,
                                                       String aP1_Token ,
                                                       SdtWebSessionGAMRemoteSDT aP2_WSGAMRemote ,
                                                       String aP3_Scope ,
                                                       SdtGAMOauthAuthentication_in aP4_GAMOauthAuthentication ,
                                                       out String aP5_RedirURL ,
                                                       out bool aP6_isOK )
      {
         execute(aP0_AutTypeName, aP1_Token, aP2_WSGAMRemote, aP3_Scope, aP4_GAMOauthAuthentication, out aP5_RedirURL, out aP6_isOK, out aP7_Errors);
         return AV29Errors ;
      }

      /// <summary>
      /// Asynchronous entry point. It builds a separate instance with its own context, copies the
      /// inputs and defaults into it, and queues its executePrivate on the thread pool. The out
      /// values below are read from this instance's own fields at once, not from the queued
      /// instance.
      /// </summary>
      public void executeSubmit( String aP0_AutTypeName ,
                                 String aP1_Token ,
                                 SdtWebSessionGAMRemoteSDT aP2_WSGAMRemote ,
                                 String aP3_Scope ,
                                 SdtGAMOauthAuthentication_in aP4_GAMOauthAuthentication ,
                                 out String aP5_RedirURL ,
                                 out bool aP6_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP7_Errors )
      {
         gamoauth20authentication objgamoauth20authentication;
         objgamoauth20authentication = new gamoauth20authentication();
         objgamoauth20authentication.AV24AutTypeName = aP0_AutTypeName;
         objgamoauth20authentication.AV50Token = aP1_Token;
         objgamoauth20authentication.AV57WSGAMRemote = aP2_WSGAMRemote;
         objgamoauth20authentication.AV43Scope = aP3_Scope;
         objgamoauth20authentication.AV32GAMOauthAuthentication = aP4_GAMOauthAuthentication;
         objgamoauth20authentication.AV40RedirURL = "" ;
         objgamoauth20authentication.AV37isOK = false ;
         objgamoauth20authentication.AV29Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamoauth20authentication.context.SetSubmitInitialConfig(context);
         objgamoauth20authentication.initialize();
         // The state object passed to the work item is the new instance, which executePrivateCatch
         // casts back before running it; PropagateCulture wraps the callback before it is queued.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamoauth20authentication);
         aP5_RedirURL=this.AV40RedirURL;
         aP6_isOK=this.AV37isOK;
         aP7_Errors=this.AV29Errors;
      }

      /// <summary>
      /// Thread-pool wrapper: any exception from the background run is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamoauth20authentication)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Clears the per-run result state, because the same fields are reused as outputs.
         AV37isOK = false ;
         AV38Now = DateTimeUtil.Now( context);
         AV9AccessCode = "";
         // Loads the cached repository and the connection data. On any error it records them
         // through gamsaverepositoryerror and stops, so the outputs keep their defaults apart from
         // the errors.
         new gamgetrepositoryconnection(context ).execute( ref  AV26CacheRepository, out  AV25CacheConnectionCli, out  AV29Errors) ;
         if ( AV29Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV29Errors) ;
            cleanup();
            return  ;
         }
         // Tracing is on when the repository's tracing level is above zero; each parameter is
         // written as a status message.
         if ( AV26CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++"+"GAMOauth20Authentication"+" ====== "+"START"+" ---");
            context.StatusMessage( "GAMTrace-"+"Parm1:"+AV24AutTypeName);
            // The token itself is never traced: a non-blank token appears as asterisks and a blank
            // one as an empty string.
            context.StatusMessage( "GAMTrace-"+"Parm2:"+(String.IsNullOrEmpty(StringUtil.Trim( AV50Token)) ? "" : "********"));
            context.StatusMessage( "GAMTrace-"+"Parm3:"+AV57WSGAMRemote.ToJSonString(false));
            context.StatusMessage( "GAMTrace-"+"Parm4:"+StringUtil.Trim( AV43Scope));
            context.StatusMessage( "GAMTrace-"+"Parm5:"+AV32GAMOauthAuthentication.ToJSonString(false));
         }
         // Resolves the authentication type by name in the repository. If it is not valid, the
         // whole OAuth path is skipped and error 240 is added further down.
         new gamvalidrepositoryauthenticationtype(context ).execute(  AV26CacheRepository,  AV24AutTypeName, out  AV22AuthenticationType, out  AV58isValidAuthType) ;
         if ( AV26CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"Valid &AuthenticationType:"+StringUtil.BoolToStr( AV58isValidAuthType)+":"+AV22AuthenticationType.ToJSonString(false));
         }
         if ( AV58isValidAuthType )
         {
            // Scopes arrive joined by a literal plus sign, escaped here because Split takes a
            // regex. For example, "gam_user_data+gam_user_roles" becomes two entries.
            AV21aScopes = GxRegex.Split(AV43Scope, "\\+") ;
            // Row-found flag for the client lookup: it stays 0 only if the cursor returns no row,
            // which leads to error 39 below.
            AV61GXLvl31 = 0;
            /* Using cursor P00FB2 */
            pr_default.execute(0, new Object[] {AV26CacheRepository.gxTpr_Id, AV57WSGAMRemote.gxTpr_Clientid});
            // Status 101 ends the loop when no row remains. The unconditional break at the end of
            // the body means that at most the first matching client row is processed.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A748AppIsBaseApplication = P00FB2_A748AppIsBaseApplication[0];
               A867AppCliId = P00FB2_A867AppCliId[0];
               n867AppCliId = P00FB2_n867AppCliId[0];
               A1RepId = P00FB2_A1RepId[0];
               A873AppCliRevoked = P00FB2_A873AppCliRevoked[0];
               n873AppCliRevoked = P00FB2_n873AppCliRevoked[0];
               A1029AppCliAccessUniqueByUser = P00FB2_A1029AppCliAccessUniqueByUser[0];
               A131AppId = P00FB2_A131AppId[0];
               A311AppGUID = P00FB2_A311AppGUID[0];
               A913AppCliEncKey = P00FB2_A913AppCliEncKey[0];
               A871AppCliSiteURL = P00FB2_A871AppCliSiteURL[0];
               n871AppCliSiteURL = P00FB2_n871AppCliSiteURL[0];
               A1075AppCliAllowRemoteAuth = P00FB2_A1075AppCliAllowRemoteAuth[0];
               n1075AppCliAllowRemoteAuth = P00FB2_n1075AppCliAllowRemoteAuth[0];
               A1078AppCliAllowGetUserAdditionalDa = P00FB2_A1078AppCliAllowGetUserAdditionalDa[0];
               n1078AppCliAllowGetUserAdditionalDa = P00FB2_n1078AppCliAllowGetUserAdditionalDa[0];
               A1077AppCliAllowGetUserRoles = P00FB2_A1077AppCliAllowGetUserRoles[0];
               n1077AppCliAllowGetUserRoles = P00FB2_n1077AppCliAllowGetUserRoles[0];
               OV14AppCliAccessUniqueByUser = AV14AppCliAccessUniqueByUser ;
               AV61GXLvl31 = 1;
               // A revoked date equal to DateTime.MinValue means the client is not revoked; any
               // other value adds error 111 and leaves the cursor loop.
               if ( DateTime.MinValue == A873AppCliRevoked )
               {
                  AV14AppCliAccessUniqueByUser = A1029AppCliAccessUniqueByUser ;
                  AV18ApplicationId = A131AppId;
                  AV17ApplicationGUID = A311AppGUID;
                  AV16ApplicationEncKey = A913AppCliEncKey;
                  // The redirect base is the trimmed client site URL plus a fixed callback path.
                  // For example, " abc " gives "abc/oauth/gam/callback". It is set before the
                  // scopes are checked, so it stays in the output even when a scope check fails.
                  AV40RedirURL = StringUtil.Trim( A871AppCliSiteURL) + "/oauth/gam/callback";
                  if ( AV21aScopes.Count > 0 )
                  {
                     // The scope list is read with a 1-based index, so the loop runs from 1
                     // through Count.
                     AV36i = 1;
                     while ( AV36i <= AV21aScopes.Count )
                     {
                        AV44ScopeReceived = AV21aScopes.GetString((int)(AV36i));
                        // Each recognized scope needs its matching client permission. Unrecognized
                        // scope names pass without any check.
                        if ( StringUtil.StrCmp(AV44ScopeReceived, "gam_user_data") == 0 )
                        {
                           if ( A1075AppCliAllowRemoteAuth )
                           {
                           }
                           else
                           {
                              AV28Error = new SdtErrorSDT(context);
                              AV28Error.gxTpr_Code = 230;
                              AV28Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
                              AV29Errors.Add(AV28Error, 0);
                              // This break leaves only the scope loop. The first refused scope
                              // stops the checking, and control then reaches the break that closes
                              // the cursor loop.
                              break;
                           }
                        }
                        else if ( StringUtil.StrCmp(AV44ScopeReceived, "gam_user_additional_data") == 0 )
                        {
                           if ( A1078AppCliAllowGetUserAdditionalDa )
                           {
                           }
                           else
                           {
                              AV28Error = new SdtErrorSDT(context);
                              AV28Error.gxTpr_Code = 233;
                              AV28Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
                              AV29Errors.Add(AV28Error, 0);
                              break;
                           }
                        }
                        else if ( StringUtil.StrCmp(AV44ScopeReceived, "gam_user_roles") == 0 )
                        {
                           if ( A1077AppCliAllowGetUserRoles )
                           {
                           }
                           else
                           {
                              AV28Error = new SdtErrorSDT(context);
                              AV28Error.gxTpr_Code = 234;
                              AV28Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
                              AV29Errors.Add(AV28Error, 0);
                              break;
                           }
                        }
                        // The index is a short, so the increment is cast back to short.
                        AV36i = (short)(AV36i+1);
                     }
                  }
                  else
                  {
                     // An empty scope list is an error in itself (232), so a request must name at
                     // least one scope.
                     AV28Error = new SdtErrorSDT(context);
                     AV28Error.gxTpr_Code = 232;
                     AV28Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
                     AV29Errors.Add(AV28Error, 0);
                     break;
                  }
               }
               else
               {
                  AV28Error = new SdtErrorSDT(context);
                  AV28Error.gxTpr_Code = 111;
                  AV28Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
                  AV29Errors.Add(AV28Error, 0);
                  break;
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // The cursor is closed on every path out of the loop, including the error breaks.
            pr_default.close(0);
            if ( AV61GXLvl31 == 0 )
            {
               AV28Error = new SdtErrorSDT(context);
               AV28Error.gxTpr_Code = 39;
               AV28Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
               AV29Errors.Add(AV28Error, 0);
            }
            // Runs only when the client and all scope checks passed.
            if ( AV29Errors.Count == 0 )
            {
               AV62GXLvl111 = 0;
               AV63Sessions_1_Repositoryid = AV26CacheRepository.gxTpr_Id;
               AV64Sessions_2_Token = AV50Token;
               /* Using cursor P00FB3 */
               pr_default.execute(1, new Object[] {AV63Sessions_1_Repositoryid, AV64Sessions_2_Token});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A82SesSts = P00FB3_A82SesSts[0];
                  A1040UserIsDevice = P00FB3_A1040UserIsDevice[0];
                  A276SesToken = P00FB3_A276SesToken[0];
                  A1RepId = P00FB3_A1RepId[0];
                  A286UserGUID = P00FB3_A286UserGUID[0];
                  n286UserGUID = P00FB3_n286UserGUID[0];
                  A502SesLogin = P00FB3_A502SesLogin[0];
                  A1040UserIsDevice = P00FB3_A1040UserIsDevice[0];
                  AV62GXLvl111 = 1;
                  // The user identity is taken from the session row, and the user is marked as not
                  // auto-registered.
                  AV51User.gxTpr_Guid = A286UserGUID;
                  AV51User.gxTpr_Login = A502SesLogin;
                  AV51User.gxTpr_Isautoregistereduser = false;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
               // No session for the token adds error 122, so the later session creation never runs
               // for an unknown token.
               if ( AV62GXLvl111 == 0 )
               {
                  AV28Error = new SdtErrorSDT(context);
                  AV28Error.gxTpr_Code = 122;
                  AV28Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code);
                  AV29Errors.Add(AV28Error, 0);
               }
               if ( AV29Errors.Count == 0 )
               {
                  // Describes a temporary login ("LOGINTEMP", type 3) for the client application.
                  // It is linked to the incoming token as its parent and carries the requested
                  // scope and authentication type.
                  AV47SessionPar.gxTpr_Mode = "LOGINTEMP";
                  AV47SessionPar.gxTpr_Type = 3;
                  AV47SessionPar.gxTpr_Applicationid = AV18ApplicationId;
                  AV47SessionPar.gxTpr_Scope = AV43Scope;
                  AV47SessionPar.gxTpr_Authenticationtypename = AV24AutTypeName;
                  AV47SessionPar.gxTpr_Authenticationtype = (short)(AV22AuthenticationType.gxTpr_Type);
                  AV47SessionPar.gxTpr_User = AV51User;
                  AV47SessionPar.gxTpr_Shareddata = AV31GAMAuthenticationLoginPar.gxTpr_Applicationdata;
                  AV47SessionPar.gxTpr_Loginoauth20 = true;
                  AV47SessionPar.gxTpr_Parenttoken = AV50Token;
                  // Creates the session. Its out parameter replaces the error collection with the
                  // one the session API returns, so the check below tests that call's errors.
                  new gamsessionapi(context ).execute(  AV26CacheRepository,  AV47SessionPar, ref  AV46Session, out  AV29Errors) ;
                  if ( AV29Errors.Count == 0 )
                  {
                     // The expiration stored with the grant is DateTime.MinValue.
                     AV8OGUserAppExpire = DateTime.MinValue;
                     GXt_char1 = AV9AccessCode;
                     // Generates a 64-character access code. AV38Now is passed by ref, so the
                     // timestamps written below use whatever value the generator leaves in it.
                     // GXt_char1 is a temporary that receives the out value.
                     new gamgeneratetoken(context ).execute(  AV26CacheRepository,  64, ref  AV38Now, out  GXt_char1) ;
                     AV9AccessCode = GXt_char1;
                     // Fills the insert columns. Each n-prefixed flag is set to false so the value
                     // is bound instead of SQL NULL; the revoked date is therefore written as
                     // DateTime.MinValue, not NULL.
                     A1RepId = AV26CacheRepository.gxTpr_Id;
                     A901OGUserAppCode = AV9AccessCode;
                     A286UserGUID = AV51User.gxTpr_Guid;
                     n286UserGUID = false;
                     A131AppId = AV18ApplicationId;
                     // New grants are stored with status "A".
                     A1033OGUserAppStatus = "A";
                     A596AppPrmGUID = AV19AppPrmGUID;
                     A907OGUserAppSesToken = AV46Session.gxTpr_Token;
                     n907OGUserAppSesToken = false;
                     A912OGUserAppRefreshToken = AV46Session.gxTpr_Refreshtoken;
                     n912OGUserAppRefreshToken = false;
                     A933OGUserAppGrantDate = AV38Now;
                     n933OGUserAppGrantDate = false;
                     A906OGUserAppRevokedDate = DateTime.MinValue;
                     n906OGUserAppRevokedDate = false;
                     A1032OGUserAppExpire = AV8OGUserAppExpire;
                     n1032OGUserAppExpire = false;
                     A945OGUserAppCreUser = AV51User.gxTpr_Guid;
                     n945OGUserAppCreUser = false;
                     A944OGUserAppCreDate = AV38Now;
                     n944OGUserAppCreDate = false;
                     A947OGUserAppUpdUser = AV51User.gxTpr_Guid;
                     n947OGUserAppUpdUser = false;
                     A946OGUserAppUpdDate = AV38Now;
                     n946OGUserAppUpdDate = false;
                     AV34GAMOauthAuthentication_out.gxTpr_User_guid = AV46Session.gxTpr_User.gxTpr_Guid;
                     // The flag is set before the insert runs; the insert status check below only
                     // sets Gx_err and the message.
                     AV37isOK = true;
                     /* Using cursor P00FB4 */
                     pr_default.execute(2, new Object[] {A1RepId, A901OGUserAppCode, A131AppId, n286UserGUID, A286UserGUID, n907OGUserAppSesToken, A907OGUserAppSesToken, n912OGUserAppRefreshToken, A912OGUserAppRefreshToken, n933OGUserAppGrantDate, A933OGUserAppGrantDate, n906OGUserAppRevokedDate, A906OGUserAppRevokedDate, n944OGUserAppCreDate, A944OGUserAppCreDate, n945OGUserAppCreUser, A945OGUserAppCreUser, n946OGUserAppUpdDate, A946OGUserAppUpdDate, n947OGUserAppUpdUser, A947OGUserAppUpdUser, A596AppPrmGUID, n1032OGUserAppExpire, A1032OGUserAppExpire, A1033OGUserAppStatus});
                     pr_default.close(2);
                     // Marks the OauthGrantUserApp table as updated in the data store's smart
                     // cache after the insert.
                     dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
                     // A cursor status of 1 after the insert is reported through Gx_err and the
                     // "GXM_noupdate" message; any other status clears them.
                     if ( (pr_default.getStatus(2) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     // Commits the grant row in the data stores for this procedure.
                     context.CommitDataStores("gamoauth20authentication",pr_default);
                  }
               }
            }
            if ( AV26CacheRepository.gxTpr_Enabletracing > 0 )
            {
               // The generated access code is traced only as asterisks.
               context.StatusMessage( "GAMTrace-"+"&AccessCode:"+(String.IsNullOrEmpty(AV9AccessCode) ? "" : "********"));
            }
         }
         else
         {
            // The error text formats the rejected authentication type name into the first
            // placeholder of message 240.
            AV28Error = new SdtErrorSDT(context);
            AV28Error.gxTpr_Code = 240;
            AV28Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV28Error.gxTpr_Code), AV24AutTypeName, "", "", "", "", "", "", "", "");
            AV29Errors.Add(AV28Error, 0);
         }
         // The redirect query is added only on success. On failure, the URL output is empty, or is
         // the bare callback base if a client row was found.
         if ( AV37isOK )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16ApplicationEncKey)) )
            {
               // With no encryption key, the code goes in plain text. For example, base
               // "abc/oauth/gam/callback", state "s1" and code "C9" give
               // "abc/oauth/gam/callback?gam=s1&code=C9".
               AV40RedirURL = StringUtil.Format( "%1?gam=%2&code=%3", StringUtil.Trim( AV40RedirURL), StringUtil.Trim( AV57WSGAMRemote.gxTpr_State), StringUtil.Trim( AV9AccessCode), "", "", "", "", "", "");
            }
            else
            {
               // With a key, the code and the repository GUID are joined as
               // "code=...&repository=...", encrypted with the client key, and URL-escaped. The
               // result is then sent as the key parameter in place of the code.
               AV35GAMRemoteParam = StringUtil.Format( "code=%1&repository=%2", AV9AccessCode, AV26CacheRepository.gxTpr_Guid, "", "", "", "", "", "", "");
               AV35GAMRemoteParam = Encrypt64( AV35GAMRemoteParam, AV16ApplicationEncKey);
               GXt_char1 = AV35GAMRemoteParam;
               new gamescaapeurlcharacters(context ).execute(  AV35GAMRemoteParam, out  GXt_char1) ;
               AV35GAMRemoteParam = GXt_char1;
               AV40RedirURL = StringUtil.Format( "%1?gam=%2&key=%3", StringUtil.Trim( AV40RedirURL), StringUtil.Trim( AV57WSGAMRemote.gxTpr_State), StringUtil.Trim( AV35GAMRemoteParam), "", "", "", "", "", "");
            }
         }
         if ( AV26CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+"&RedirURL:"+AV40RedirURL);
            context.StatusMessage( "GAMTrace-"+"&isOK....:"+StringUtil.BoolToStr( AV37isOK));
            context.StatusMessage( "GAMTrace-"+"&Errors..:"+AV29Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-"+"GAMOauth20Authentication"+" ====== "+"END"+" !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Shared exit path for every run. Connections close only when this instance owns its context
      /// (IsMain); exitApplication is always called.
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
      /// Allocates every field used by a run. The one-element P00FB arrays are the buffers that the
      /// cursor helper fills for each fetched row.
      /// </summary>
      public override void initialize( )
      {
         AV38Now = (DateTime)(DateTime.MinValue);
         AV9AccessCode = "";
         AV26CacheRepository = new SdtCacheRepository(context);
         AV25CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV22AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV21aScopes = new GxSimpleCollection<string>();
         scmdbuf = "";
         P00FB2_A748AppIsBaseApplication = new bool[] {false} ;
         P00FB2_A867AppCliId = new string[] {""} ;
         P00FB2_n867AppCliId = new bool[] {false} ;
         P00FB2_A1RepId = new int[1] ;
         P00FB2_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         P00FB2_n873AppCliRevoked = new bool[] {false} ;
         P00FB2_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         P00FB2_A131AppId = new long[1] ;
         P00FB2_A311AppGUID = new string[] {""} ;
         P00FB2_A913AppCliEncKey = new string[] {""} ;
         P00FB2_A871AppCliSiteURL = new string[] {""} ;
         P00FB2_n871AppCliSiteURL = new bool[] {false} ;
         P00FB2_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         P00FB2_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         P00FB2_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         P00FB2_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         P00FB2_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         P00FB2_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         A867AppCliId = "";
         A873AppCliRevoked = (DateTime)(DateTime.MinValue);
         A311AppGUID = "";
         A913AppCliEncKey = "";
         A871AppCliSiteURL = "";
         AV14AppCliAccessUniqueByUser = false;
         AV17ApplicationGUID = "";
         AV16ApplicationEncKey = "";
         AV44ScopeReceived = "";
         AV28Error = new SdtErrorSDT(context);
         AV64Sessions_2_Token = "";
         P00FB3_A82SesSts = new string[] {""} ;
         P00FB3_A1040UserIsDevice = new bool[] {false} ;
         P00FB3_A276SesToken = new string[] {""} ;
         P00FB3_A1RepId = new int[1] ;
         P00FB3_A286UserGUID = new string[] {""} ;
         P00FB3_n286UserGUID = new bool[] {false} ;
         P00FB3_A502SesLogin = new string[] {""} ;
         A82SesSts = "";
         A276SesToken = "";
         A286UserGUID = "";
         A502SesLogin = "";
         AV51User = new SdtUserSDT(context);
         AV47SessionPar = new SdtAPISessionParSDT(context);
         AV31GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
         AV46Session = new SdtSessionSDT(context);
         AV8OGUserAppExpire = (DateTime)(DateTime.MinValue);
         A1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
         A901OGUserAppCode = "";
         A1033OGUserAppStatus = "";
         A596AppPrmGUID = "";
         AV19AppPrmGUID = "";
         A907OGUserAppSesToken = "";
         A912OGUserAppRefreshToken = "";
         A933OGUserAppGrantDate = (DateTime)(DateTime.MinValue);
         A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
         A945OGUserAppCreUser = "";
         A944OGUserAppCreDate = (DateTime)(DateTime.MinValue);
         A947OGUserAppUpdUser = "";
         A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
         AV34GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context);
         Gx_emsg = "";
         AV52UserAutTypeName = "";
         AV35GAMRemoteParam = "";
         GXt_char1 = "";
         // The GAM data store provider is created with no cursors; its helper defines none.
         pr_gam = new DataStoreProvider(context, new gamoauth20authentication__gam(),
            new Object[][] {
            }
         );
         // The buffer lists are in cursor order: client lookup, session lookup, then an empty list
         // for the insert. Within each list, the position of an array is the buf index used in
         // getResults.
         pr_default = new DataStoreProvider(context, new gamoauth20authentication__default(),
            new Object[][] {
                new Object[] {
               P00FB2_A748AppIsBaseApplication, P00FB2_A867AppCliId, P00FB2_n867AppCliId, P00FB2_A1RepId, P00FB2_A873AppCliRevoked, P00FB2_n873AppCliRevoked, P00FB2_A1029AppCliAccessUniqueByUser, P00FB2_A131AppId, P00FB2_A311AppGUID, P00FB2_A913AppCliEncKey,
               P00FB2_A871AppCliSiteURL, P00FB2_n871AppCliSiteURL, P00FB2_A1075AppCliAllowRemoteAuth, P00FB2_n1075AppCliAllowRemoteAuth, P00FB2_A1078AppCliAllowGetUserAdditionalDa, P00FB2_n1078AppCliAllowGetUserAdditionalDa, P00FB2_A1077AppCliAllowGetUserRoles, P00FB2_n1077AppCliAllowGetUserRoles
               }
               , new Object[] {
               P00FB3_A82SesSts, P00FB3_A1040UserIsDevice, P00FB3_A276SesToken, P00FB3_A1RepId, P00FB3_A286UserGUID, P00FB3_n286UserGUID, P00FB3_A502SesLogin
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Row-found flag for the client lookup cursor.
      /// </summary>
      private short AV61GXLvl31 ;
      /// <summary>
      /// Current 1-based position in the scope list.
      /// </summary>
      private short AV36i ;
      /// <summary>
      /// Row-found flag for the session lookup cursor; 0 leads to error 122.
      /// </summary>
      private short AV62GXLvl111 ;
      private int A1RepId ;
      private int AV63Sessions_1_Repositoryid ;
      private int GX_INS177 ;
      private long A131AppId ;
      private long AV18ApplicationId ;
      private String AV24AutTypeName ;
      private String AV50Token ;
      private String AV43Scope ;
      private String AV9AccessCode ;
      private String scmdbuf ;
      private String A867AppCliId ;
      private String A311AppGUID ;
      private String A913AppCliEncKey ;
      private String AV17ApplicationGUID ;
      private String AV16ApplicationEncKey ;
      private String AV44ScopeReceived ;
      private String AV64Sessions_2_Token ;
      private String A82SesSts ;
      private String A276SesToken ;
      private String A286UserGUID ;
      private String A901OGUserAppCode ;
      private String A1033OGUserAppStatus ;
      private String A596AppPrmGUID ;
      private String AV19AppPrmGUID ;
      private String A907OGUserAppSesToken ;
      private String A912OGUserAppRefreshToken ;
      private String Gx_emsg ;
      private String AV52UserAutTypeName ;
      /// <summary>
      /// Temporary that receives string out parameters before they are copied to their target
      /// fields.
      /// </summary>
      private String GXt_char1 ;
      private DateTime AV38Now ;
      private DateTime A873AppCliRevoked ;
      private DateTime AV8OGUserAppExpire ;
      private DateTime A1032OGUserAppExpire ;
      private DateTime A933OGUserAppGrantDate ;
      private DateTime A906OGUserAppRevokedDate ;
      private DateTime A944OGUserAppCreDate ;
      private DateTime A946OGUserAppUpdDate ;
      private bool AV37isOK ;
      private bool AV58isValidAuthType ;
      private bool A748AppIsBaseApplication ;
      private bool n867AppCliId ;
      private bool n873AppCliRevoked ;
      private bool A1029AppCliAccessUniqueByUser ;
      private bool n871AppCliSiteURL ;
      private bool A1075AppCliAllowRemoteAuth ;
      private bool n1075AppCliAllowRemoteAuth ;
      private bool A1078AppCliAllowGetUserAdditionalDa ;
      private bool n1078AppCliAllowGetUserAdditionalDa ;
      private bool A1077AppCliAllowGetUserRoles ;
      private bool n1077AppCliAllowGetUserRoles ;
      private bool OV14AppCliAccessUniqueByUser ;
      private bool AV14AppCliAccessUniqueByUser ;
      private bool A1040UserIsDevice ;
      private bool n286UserGUID ;
      private bool n907OGUserAppSesToken ;
      private bool n912OGUserAppRefreshToken ;
      private bool n933OGUserAppGrantDate ;
      private bool n906OGUserAppRevokedDate ;
      private bool n1032OGUserAppExpire ;
      private bool n945OGUserAppCreUser ;
      private bool n944OGUserAppCreDate ;
      private bool n947OGUserAppUpdUser ;
      private bool n946OGUserAppUpdDate ;
      private String A871AppCliSiteURL ;
      /// <summary>
      /// Redirect URL output: the callback base once a valid client row is found, with the query
      /// added only on success.
      /// </summary>
      private String AV40RedirURL ;
      private String A502SesLogin ;
      private String A945OGUserAppCreUser ;
      private String A947OGUserAppUpdUser ;
      private String AV35GAMRemoteParam ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Each P00FB2 array holds one column of the current client row. Arrays prefixed with n hold
      /// the matching was-null flag.
      /// </summary>
      private bool[] P00FB2_A748AppIsBaseApplication ;
      private String[] P00FB2_A867AppCliId ;
      private bool[] P00FB2_n867AppCliId ;
      private int[] P00FB2_A1RepId ;
      private DateTime[] P00FB2_A873AppCliRevoked ;
      private bool[] P00FB2_n873AppCliRevoked ;
      private bool[] P00FB2_A1029AppCliAccessUniqueByUser ;
      private long[] P00FB2_A131AppId ;
      private String[] P00FB2_A311AppGUID ;
      private String[] P00FB2_A913AppCliEncKey ;
      private String[] P00FB2_A871AppCliSiteURL ;
      private bool[] P00FB2_n871AppCliSiteURL ;
      private bool[] P00FB2_A1075AppCliAllowRemoteAuth ;
      private bool[] P00FB2_n1075AppCliAllowRemoteAuth ;
      private bool[] P00FB2_A1078AppCliAllowGetUserAdditionalDa ;
      private bool[] P00FB2_n1078AppCliAllowGetUserAdditionalDa ;
      private bool[] P00FB2_A1077AppCliAllowGetUserRoles ;
      private bool[] P00FB2_n1077AppCliAllowGetUserRoles ;
      /// <summary>
      /// One-element buffers for the session lookup row, filled by getResults for cursor 1.
      /// </summary>
      private String[] P00FB3_A82SesSts ;
      private bool[] P00FB3_A1040UserIsDevice ;
      private String[] P00FB3_A276SesToken ;
      private int[] P00FB3_A1RepId ;
      private String[] P00FB3_A286UserGUID ;
      private bool[] P00FB3_n286UserGUID ;
      private String[] P00FB3_A502SesLogin ;
      private String aP5_RedirURL ;
      private bool aP6_isOK ;
      /// <summary>
      /// Out target used when executeUdp calls execute; the value returned to the caller is
      /// AV29Errors.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP7_Errors ;
      private IDataStoreProvider pr_gam ;
      private GxSimpleCollection<String> AV21aScopes ;
      /// <summary>
      /// Error list returned to the caller. It is replaced, not appended to, when the repository
      /// connection and session API calls return their own lists.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV29Errors ;
      private SdtCacheRepository AV26CacheRepository ;
      private SdtCacheRepository_Authentication AV22AuthenticationType ;
      private SdtCacheConnectionCli AV25CacheConnectionCli ;
      private SdtErrorSDT AV28Error ;
      private SdtGAMAuthenticationLoginParSDT AV31GAMAuthenticationLoginPar ;
      private SdtGAMOauthAuthentication_in AV32GAMOauthAuthentication ;
      private SdtGAMOauthAuthentication_out AV34GAMOauthAuthentication_out ;
      private SdtSessionSDT AV46Session ;
      private SdtUserSDT AV51User ;
      private SdtAPISessionParSDT AV47SessionPar ;
      private SdtWebSessionGAMRemoteSDT AV57WSGAMRemote ;
   }

   /// <summary>
   /// Cursor helper for the GAM data store. It defines no cursors, so its result and parameter
   /// methods have nothing to handle.
   /// </summary>
   public class gamoauth20authentication__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
    }

    /// <summary>
    /// Cursor definitions are static, so they are built once and shared by every instance of the
    /// helper.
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

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }
 }

 /// <summary>
 /// Cursor helper for the default data store. The order of the cursors returned here gives the
 /// indexes 0, 1 and 2 that executePrivate passes to pr_default.
 /// </summary>
 public class gamoauth20authentication__default : DataStoreHelperBase, IDataStoreHelper
 {
    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       return new Cursor[] {
        new ForEachCursor(def[0])
       ,new ForEachCursor(def[1])
       ,new UpdateCursor(def[2])
     };
  }

  /// <summary>
  /// Built on the first getCursors call and shared by all instances afterwards.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmP00FB2 ;
        // Each parameter entry gives the name, SQL type, size and scale; for example, the client
        // id is bound as a 40-character Char.
        prmP00FB2 = new Object[] {
        new Object[] {"@AV26CacheRepository__Id",SqlDbType.Int,9,0} ,
        new Object[] {"@AV57WSGAMRemote__Clientid",SqlDbType.Char,40,0}
        } ;
        Object[] prmP00FB3 ;
        prmP00FB3 = new Object[] {
        new Object[] {"@AV63Sessions_1_Repositoryid",SqlDbType.Int,9,0} ,
        new Object[] {"@AV64Sessions_2_Token",SqlDbType.Char,100,0}
        } ;
        Object[] prmP00FB4 ;
        prmP00FB4 = new Object[] {
        new Object[] {"@RepId",SqlDbType.Int,9,0} ,
        new Object[] {"@OGUserAppCode",SqlDbType.Char,64,0} ,
        new Object[] {"@AppId",SqlDbType.Decimal,12,0} ,
        new Object[] {"@UserGUID",SqlDbType.Char,40,0} ,
        new Object[] {"@OGUserAppSesToken",SqlDbType.Char,100,0} ,
        new Object[] {"@OGUserAppRefreshToken",SqlDbType.Char,100,0} ,
        new Object[] {"@OGUserAppGrantDate",SqlDbType.DateTime,8,5} ,
        new Object[] {"@OGUserAppRevokedDate",SqlDbType.DateTime,8,5} ,
        new Object[] {"@OGUserAppCreDate",SqlDbType.DateTime,8,5} ,
        new Object[] {"@OGUserAppCreUser",SqlDbType.VarChar,40,0} ,
        new Object[] {"@OGUserAppUpdDate",SqlDbType.DateTime,8,5} ,
        new Object[] {"@OGUserAppUpdUser",SqlDbType.VarChar,40,0} ,
        new Object[] {"@AppPrmGUID",SqlDbType.Char,40,0} ,
        new Object[] {"@OGUserAppExpire",SqlDbType.DateTime,8,5} ,
        new Object[] {"@OGUserAppStatus",SqlDbType.Char,1,0}
        } ;
        // Both lookups lock the matching row with FOR UPDATE NOWAIT, so a row already locked
        // elsewhere raises an error instead of waiting. The client lookup returns only
        // base-application rows.
        def= new CursorDef[] {
            new CursorDef("P00FB2", "SELECT AppIsBaseApplication, AppCliId, RepId, AppCliRevoked, AppCliAccessUniqueByUser, AppId, AppGUID, AppCliEncKey, AppCliSiteURL, AppCliAllowRemoteAuth, AppCliAllowGetUserAdditionalDa, AppCliAllowGetUserRoles FROM GAMApp WHERE (AppIsBaseApplication = TRUE) AND (RepId = ?) AND (AppCliId = ( ?)) ORDER BY RepId, AppCliId  FOR UPDATE OF GAMApp NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmP00FB2,1,0,false,true )
           ,new CursorDef("P00FB3", "SELECT SesSts, UserIsDevice, SesToken, RepId, UserGUID, SesLogin FROM GAMSession WHERE (RepId = ?) AND (SesToken = ( ?)) ORDER BY RepId, SesToken  FOR UPDATE OF GAMSession NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmP00FB3,1,0,false,true )
           ,new CursorDef("P00FB4", "INSERT INTO OauthGrantUserApp(RepId, OGUserAppCode, AppId, UserGUID, OGUserAppSesToken, OGUserAppRefreshToken, OGUserAppGrantDate, OGUserAppRevokedDate, OGUserAppCreDate, OGUserAppCreUser, OGUserAppUpdDate, OGUserAppUpdUser, AppPrmGUID, OGUserAppExpire, OGUserAppStatus) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00FB4)
        };
     }
  }

   /// <summary>
   /// Copies the current row into the buffers using 1-based column numbers. Each wasNull call
   /// refers to the column read just before it; for example, buf[2] is the null flag for AppCliId
   /// in column 2.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // The string lengths 40, 100 and 255 match the column widths for the GUIDs, the
            // encryption key and the site URL.
            case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((bool[]) buf[6])[0] = rslt.getBool(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 40);
                  ((string[]) buf[9])[0] = rslt.getString(8, 100);
                  ((string[]) buf[10])[0] = rslt.getString(9, 255);
                  ((bool[]) buf[11])[0] = rslt.wasNull();
                  ((bool[]) buf[12])[0] = rslt.getBool(10);
                  ((bool[]) buf[13])[0] = rslt.wasNull();
                  ((bool[]) buf[14])[0] = rslt.getBool(11);
                  ((bool[]) buf[15])[0] = rslt.wasNull();
                  ((bool[]) buf[16])[0] = rslt.getBool(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull();
                  return;
            // Session row: status (1 character), device flag, token, repository id, user GUID with
            // its null flag, and login.
            case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((string[]) buf[6])[0] = rslt.getString(6, 40);
                  return;
      }
   }

   /// <summary>
   /// Binds the values from the object array passed to pr_default.execute, using 1-based parameter
   /// positions.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // Both lookups take the repository id and then a string key: the client id for cursor
            // 0, the session token for cursor 1.
            case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
            case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
            // For nullable insert columns, parms holds a null flag followed by its value. For
            // example, parms[3] decides whether position 4 (UserGUID) is NULL or takes parms[4].
            // RepId, the code, AppId, AppPrmGUID and the status have no flag and are always bound.
            case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(4, (String)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(5, (String)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(6, (String)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 7 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(7, (DateTime)parms[10]);
                  }
                  if ( (bool)parms[11] )
                  {
                     stmt.setNull( 8 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(8, (DateTime)parms[12]);
                  }
                  if ( (bool)parms[13] )
                  {
                     stmt.setNull( 9 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(9, (DateTime)parms[14]);
                  }
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 10 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(10, (String)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 11 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(11, (DateTime)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 12 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (String)parms[20]);
                  }
                  // AppPrmGUID sits between the update user and the expiration in both the column
                  // list and parms, so this index must stay aligned with the array built in
                  // executePrivate.
                  stmt.SetParameter(13, (String)parms[21]);
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 14 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(14, (DateTime)parms[23]);
                  }
                  stmt.SetParameter(15, (String)parms[24]);
                  return;
      }
   }
}

}
