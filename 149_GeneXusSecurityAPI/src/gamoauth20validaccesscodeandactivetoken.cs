/*
 * Exchanges an OAuth 2.0 access code for an access token. It finds the grant row for the code,
 * stamps it as consumed or expired, then checks the session token stored on that grant and fills a
 * Bearer token response. ExecutePrivate runs S111 (code check) and runs S121 (session check) only
 * when S111 added no errors; S121 calls S131 to make a refresh token when the policy sets a token
 * lifetime. AV15Now, AV9Token and AV23UserGUID are set in S111 and read in S121. Every exit path
 * ends in cleanup, which commits the updates made along the way.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Objects;
using System;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   /// <summary>
   /// Runs as a GXProcedure: callers use execute, executeUdp or executeSubmit, and the base class
   /// reaches ExecutePrivate. All working state lives in fields, so an instance holds the data of
   /// one call at a time.
   /// </summary>
   public class gamoauth20validaccesscodeandactivetoken : GXProcedure
   {
      /// <summary>
      /// Found flag for cursor 0: set to 1 when a grant row is read. If it is still 0 after the
      /// loop, S111 adds error 291.
      /// </summary>
      private short AV40GXLvl30 ;
      /// <summary>
      /// Found flag for cursor 2: set to 1 when a session row is read. If it is still 0 after the
      /// loop, S121 adds error 16.
      /// </summary>
      private short AV42GXLvl89 ;
      private short A1083SesOauthTokenMaxRenew ;
      /// <summary>
      /// A-prefixed fields receive column values from the current row; the cursor's P00ME arrays
      /// copy into them.
      /// </summary>
      private int A1RepId ;
      private int AV43Sessions_1_repositoryid ;
      private int AV24SesOauthTokenExpires ;
      private int A1084SesOauthTokenExpires ;
      private long A131AppId ;
      private long A1031SesAppId ;
      private long AV36SesAppId ;
      /// <summary>
      /// Access code from the caller. It goes to cursors 0 and 1 and is never written to trace
      /// output, which shows "***" instead.
      /// </summary>
      private String AV8AccessCode ;
      private String A1033OGUserAppStatus ;
      private String A901OGUserAppCode ;
      private String A907OGUserAppSesToken ;
      private String A286UserGUID ;
      /// <summary>
      /// Session token taken from the grant row. It is the key for cursors 2 to 4 and is the access
      /// token returned when no SSO REST token is used.
      /// </summary>
      private String AV9Token ;
      /// <summary>
      /// User GUID taken from the grant row. S121 compares it with the session's user GUID to tie
      /// the code to that session.
      /// </summary>
      private String AV23UserGUID ;
      /// <summary>
      /// Status written to the grant by cursor 1. S111 sets "F" or "C"; otherwise it keeps the "A"
      /// set in initialize.
      /// </summary>
      private String AV18OGUserAppStatus ;
      private String AV44Sessions_2_token ;
      private String A82SesSts ;
      private String A276SesToken ;
      private String A534SesExtToken ;
      private String AV22SesUserGUID ;
      private String AV33ParentToken ;
      private String AV27RefreshToken ;
      /// <summary>
      /// Scratch string that receives out results from called procedures before they are copied
      /// into their target fields.
      /// </summary>
      private String GXt_char1 ;
      /// <summary>
      /// Read once at the start of S111. Every expiry test and every timestamp written in S111 and
      /// S121 uses it, so they all refer to the same instant.
      /// </summary>
      private DateTime AV15Now ;
      private DateTime A906OGUserAppRevokedDate ;
      private DateTime A1032OGUserAppExpire ;
      private DateTime AV17OGUserAppRevokedDate ;
      private DateTime AV16OGUserAppExpire ;
      private DateTime A892SesAppTokenExp ;
      private DateTime AV19SesAppTokenExp ;
      private DateTime A94SesEndDate ;
      private DateTime A87SesLastAcc ;
      /// <summary>
      /// Cleared at the start of each routine. ExecutePrivate checks it after S111 and after S121
      /// to stop early.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// n-prefixed flags are null indicators paired with a column value. They are set false before
      /// an update so the column is written as a value, not null.
      /// </summary>
      private bool n906OGUserAppRevokedDate ;
      private bool n1032OGUserAppExpire ;
      private bool n907OGUserAppSesToken ;
      private bool n286UserGUID ;
      private bool n1127SesExtToken3 ;
      private bool n1138SesJson ;
      private bool n1031SesAppId ;
      private bool n892SesAppTokenExp ;
      private bool n1085SesOauthScope ;
      private bool n1067SesExtToken2 ;
      private bool n1084SesOauthTokenExpires ;
      private bool n1083SesOauthTokenMaxRenew ;
      private bool n1030SesRefreshToken ;
      private String A1127SesExtToken3 ;
      private String A1138SesJson ;
      private String AV34ExternalToken ;
      private String A93SesSharedData ;
      private String A1085SesOauthScope ;
      private String A1067SesExtToken2 ;
      private String AV30SesOauthScope ;
      private String AV32SSORestToken ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtApplicationSDT AV10Application ;
      private SdtOauth20AccessTokenSDT AV35Oauth20AccessTokenSDT ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that pr_default fills with the current row of cursor 0. Only index 0
      /// is read.
      /// </summary>
      private String[] P00ME2_A1033OGUserAppStatus ;
      private long[] P00ME2_A131AppId ;
      private String[] P00ME2_A901OGUserAppCode ;
      private int[] P00ME2_A1RepId ;
      private DateTime[] P00ME2_A906OGUserAppRevokedDate ;
      private bool[] P00ME2_n906OGUserAppRevokedDate ;
      private DateTime[] P00ME2_A1032OGUserAppExpire ;
      private bool[] P00ME2_n1032OGUserAppExpire ;
      private String[] P00ME2_A907OGUserAppSesToken ;
      private bool[] P00ME2_n907OGUserAppSesToken ;
      private String[] P00ME2_A286UserGUID ;
      private bool[] P00ME2_n286UserGUID ;
      private SdtErrorSDT AV12Error ;
      /// <summary>
      /// One-element buffers for the current row of cursor 2, read at index 0 in the S121 loop.
      /// </summary>
      private String[] P00ME4_A1127SesExtToken3 ;
      private bool[] P00ME4_n1127SesExtToken3 ;
      private String[] P00ME4_A1138SesJson ;
      private bool[] P00ME4_n1138SesJson ;
      private String[] P00ME4_A82SesSts ;
      private String[] P00ME4_A276SesToken ;
      private int[] P00ME4_A1RepId ;
      private long[] P00ME4_A1031SesAppId ;
      private bool[] P00ME4_n1031SesAppId ;
      private String[] P00ME4_A286UserGUID ;
      private bool[] P00ME4_n286UserGUID ;
      private DateTime[] P00ME4_A892SesAppTokenExp ;
      private bool[] P00ME4_n892SesAppTokenExp ;
      private String[] P00ME4_A1085SesOauthScope ;
      private bool[] P00ME4_n1085SesOauthScope ;
      private String[] P00ME4_A534SesExtToken ;
      private String[] P00ME4_A1067SesExtToken2 ;
      private bool[] P00ME4_n1067SesExtToken2 ;
      private SdtGAMSessionJSON_SDT AV31GAMSessionJSON_SDT ;
      private SdtSecurityPolicySDT AV25SecurityPolicy ;
      private GXBaseCollection<SdtErrorSDT> AV26Errors2 ;
      private SdtSessionSDT AV39ParentSession ;
      private SdtGAMGetUserDataValid_SDT AV28GAMGetUserDataValid_SDT ;
      private SdtUserSDT AV29User ;
      private SdtSessionSDT AV37Session ;
      /// <summary>
      /// Output fields. executeUdp passes aP4_Errors as the out target for execute's error list.
      /// </summary>
      private SdtOauth20AccessTokenSDT aP3_Oauth20AccessTokenSDT ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      public gamoauth20validaccesscodeandactivetoken( )
      {
         // The parameterless constructor builds its own context and loads the data stores itself,
         // so this instance owns those connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         // With IsMain true, cleanup also closes the connections this instance opened.
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public gamoauth20validaccesscodeandactivetoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Takes the repository cache, the application and the access code, and returns the token SDT
      /// and the error list. An empty error list together with a filled access_token means success.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           String aP2_AccessCode ,
                           out SdtOauth20AccessTokenSDT aP3_Oauth20AccessTokenSDT ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV10Application = aP1_Application;
         this.AV8AccessCode = aP2_AccessCode;
         this.AV35Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize rebuilds the output objects, all row buffers and pr_default, so it must run
         // before ExecuteImpl reaches ExecutePrivate.
         initialize();
         ExecuteImpl();
         aP3_Oauth20AccessTokenSDT=this.AV35Oauth20AccessTokenSDT;
         aP4_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same as execute, but returns the error list directly; the token still comes back through
      /// the out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtApplicationSDT aP1_Application ,
                                                       String aP2_AccessCode ,
                                                       out SdtOauth20AccessTokenSDT aP3_Oauth20AccessTokenSDT )
      {
         execute(aP0_CacheRepository, aP1_Application, aP2_AccessCode, out aP3_Oauth20AccessTokenSDT, out aP4_Errors);
         return AV13Errors ;
      }

      /// <summary>
      /// Sets the same inputs and outputs as execute, then hands off to SubmitImpl instead of
      /// ExecuteImpl.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 String aP2_AccessCode ,
                                 out SdtOauth20AccessTokenSDT aP3_Oauth20AccessTokenSDT ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV10Application = aP1_Application;
         this.AV8AccessCode = aP2_AccessCode;
         this.AV35Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_Oauth20AccessTokenSDT=this.AV35Oauth20AccessTokenSDT;
         aP4_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Main flow: optional trace, code validation, session validation when there are no errors
      /// yet, closing trace, then cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Tracing is on when the repository's Enabletracing is above zero. Secrets such as the
         // access code are masked in trace output.
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMOauth20ValidAccessCodeAndActiveToken ====== START ---" );
            context.StatusMessage( "GAMTrace-&Parm1:"+StringUtil.Str( (decimal)(AV11CacheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-&Parm2:"+AV10Application.ToJSonString(false, true) );
            context.StatusMessage( "GAMTrace-&Parm3:***" );
         }
         /* Execute user subroutine: S111 */
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // S121 runs only after a clean S111. For example, an unknown code adds error 291, so no
         // session is looked up.
         if ( AV13Errors.Count == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Oauth20AccessTokenSDT - token_type:"+AV35Oauth20AccessTokenSDT.gxTpr_Token_type+" scope:"+AV35Oauth20AccessTokenSDT.gxTpr_Scope );
            context.StatusMessage( "GAMTrace-&Errors:"+AV13Errors.ToJSonString(false) );
            context.StatusMessage( "GAMTrace-==-GAMOauth20ValidAccessCodeAndActiveToken ====== END ---" );
         }
         // Normal exit: cleanup commits the grant and session updates made by S111 and S121.
         cleanup();
      }

      /// <summary>
      /// Looks up the grant for the access code and records its outcome. The code is marked
      /// consumed on first use or failed when expired, and the session token and user GUID are
      /// captured for S121.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDACCESSCODE' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidAccessCode ++++++" );
            context.StatusMessage( "GAMTrace-ValidToken &AccessCode:***" );
         }
         AV15Now = DateTimeUtil.Now( context);
         AV40GXLvl30 = 0;
         /* Using cursor P00ME2 */
         pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id, AV8AccessCode, AV10Application.gxTpr_Id});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1033OGUserAppStatus = P00ME2_A1033OGUserAppStatus[0];
            A131AppId = P00ME2_A131AppId[0];
            A901OGUserAppCode = P00ME2_A901OGUserAppCode[0];
            A1RepId = P00ME2_A1RepId[0];
            A906OGUserAppRevokedDate = P00ME2_A906OGUserAppRevokedDate[0];
            n906OGUserAppRevokedDate = P00ME2_n906OGUserAppRevokedDate[0];
            A1032OGUserAppExpire = P00ME2_A1032OGUserAppExpire[0];
            n1032OGUserAppExpire = P00ME2_n1032OGUserAppExpire[0];
            A907OGUserAppSesToken = P00ME2_A907OGUserAppSesToken[0];
            n907OGUserAppSesToken = P00ME2_n907OGUserAppSesToken[0];
            A286UserGUID = P00ME2_A286UserGUID[0];
            n286UserGUID = P00ME2_n286UserGUID[0];
            AV40GXLvl30 = 1;
            AV17OGUserAppRevokedDate = A906OGUserAppRevokedDate;
            AV16OGUserAppExpire = A1032OGUserAppExpire;
            AV9Token = A907OGUserAppSesToken;
            AV23UserGUID = A286UserGUID;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // No grant matched this repository, code and application.
         if ( AV40GXLvl30 == 0 )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 291;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)291);
            AV13Errors.Add(AV12Error, 0);
         }
         if ( AV13Errors.Count == 0 )
         {
            // DateTime.MinValue means no expiry. For example, expiry 10:00 with now 10:05 sets
            // status "F", stamps now as the revoked date and adds error 134. The update below
            // still runs, so the failure is recorded on the grant.
            if ( ! (DateTime.MinValue==AV16OGUserAppExpire) && ( AV15Now > AV16OGUserAppExpire ) )
            {
               AV17OGUserAppRevokedDate = AV15Now;
               AV18OGUserAppStatus = "F";
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 134;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)134);
               AV13Errors.Add(AV12Error, 0);
            }
            else if (  (DateTime.MinValue==AV17OGUserAppRevokedDate) )
            {
               AV17OGUserAppRevokedDate = AV15Now;
               AV18OGUserAppStatus = "C";
            }
            else
            {
               AV9Token = "";
               AV23UserGUID = "";
            }
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-Update Grant - Status:"+AV18OGUserAppStatus+"   Date:"+context.localUtil.TToC( AV17OGUserAppRevokedDate, 10, 5, (int)(StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " ") );
            }
            // Marks the revoked date as a value so cursor 1 does not write it as null.
            n906OGUserAppRevokedDate = false;
            /* Using cursor P00ME3 */
            pr_default.execute(1, new Object[] {n906OGUserAppRevokedDate, AV17OGUserAppRevokedDate, AV18OGUserAppStatus, AV11CacheRepository.gxTpr_Id, AV8AccessCode});
            pr_default.close(1);
            // Marks the grant table as changed for the data store's smart cache, so later reads do
            // not get stale rows.
            pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
         }
      }

      /// <summary>
      /// Checks the session behind the grant's token. It requires a matching user, no expiry and a
      /// valid parent token, then sets the new lifetime and refresh token on the session and fills
      /// the response.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDTOKEN' Routine */
         returnInSub = false;
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidToken ++++++" );
            context.StatusMessage( "GAMTrace-ValidToken &Token:***" );
         }
         AV42GXLvl89 = 0;
         /* Using cursor P00ME4 */
         AV43Sessions_1_repositoryid = AV11CacheRepository.gxTpr_Id;
         AV44Sessions_2_token = AV9Token;
         // Cursor 2 is keyed by repository id and token. As with cursor 0, only the first row is
         // read.
         pr_default.execute(2, new Object[] {AV43Sessions_1_repositoryid, AV44Sessions_2_token});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1127SesExtToken3 = P00ME4_A1127SesExtToken3[0];
            n1127SesExtToken3 = P00ME4_n1127SesExtToken3[0];
            A1138SesJson = P00ME4_A1138SesJson[0];
            n1138SesJson = P00ME4_n1138SesJson[0];
            A82SesSts = P00ME4_A82SesSts[0];
            A276SesToken = P00ME4_A276SesToken[0];
            A1RepId = P00ME4_A1RepId[0];
            A1031SesAppId = P00ME4_A1031SesAppId[0];
            n1031SesAppId = P00ME4_n1031SesAppId[0];
            A286UserGUID = P00ME4_A286UserGUID[0];
            n286UserGUID = P00ME4_n286UserGUID[0];
            A892SesAppTokenExp = P00ME4_A892SesAppTokenExp[0];
            n892SesAppTokenExp = P00ME4_n892SesAppTokenExp[0];
            A1085SesOauthScope = P00ME4_A1085SesOauthScope[0];
            n1085SesOauthScope = P00ME4_n1085SesOauthScope[0];
            A534SesExtToken = P00ME4_A534SesExtToken[0];
            A1067SesExtToken2 = P00ME4_A1067SesExtToken2[0];
            n1067SesExtToken2 = P00ME4_n1067SesExtToken2[0];
            AV42GXLvl89 = 1;
            AV36SesAppId = A1031SesAppId;
            // GUID, scope and parent token are trimmed so later comparisons and outputs carry no
            // leading or trailing blanks.
            AV22SesUserGUID = StringUtil.Trim( A286UserGUID);
            AV19SesAppTokenExp = A892SesAppTokenExp;
            AV30SesOauthScope = StringUtil.Trim( A1085SesOauthScope);
            AV33ParentToken = StringUtil.Trim( A534SesExtToken);
            GXt_char1 = AV34ExternalToken;
            // Rebuilds the external token from its two stored parts. It is used only by the client
            // branch of the SSO REST token.
            new gamexternaltokencompose(context ).execute( A1067SesExtToken2,  A1127SesExtToken3, out  GXt_char1) ;
            AV34ExternalToken = GXt_char1;
            // Parses the stored session JSON. Its Tokenssorest value later decides which SSO REST
            // token generator runs.
            AV31GAMSessionJSON_SDT.FromJSonString(A1138SesJson, null);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(2);
         if ( AV42GXLvl89 == 0 )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 16;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)16);
            AV13Errors.Add(AV12Error, 0);
         }
         if ( AV13Errors.Count == 0 )
         {
            // Loads the security policy for the session's user. gamconcaterrors merges its errors
            // into AV13Errors, so any policy error skips the rest of the routine.
            new gamgetsecuritypolicy(context ).execute(  AV11CacheRepository,  AV22SesUserGUID, out  AV25SecurityPolicy, out  AV26Errors2) ;
            new gamconcaterrors(context ).execute( ref  AV13Errors,  AV26Errors2) ;
         }
         if ( AV13Errors.Count == 0 )
         {
            if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-ValidToken &SesUserGUID:"+AV22SesUserGUID );
               context.StatusMessage( "GAMTrace-ValidToken &SecurityPolicy:"+AV25SecurityPolicy.ToJSonString(false, true) );
               context.StatusMessage( "GAMTrace-ValidToken &ParentToken:***" );
            }
            // The grant's user must be the session's user; a mismatch adds error 121. After an
            // already-used code both sides may be empty, and the comparison is a plain string
            // match.
            if ( StringUtil.StrCmp(AV23UserGUID, AV22SesUserGUID) == 0 )
            {
               // MinValue again means no expiry. For example, a session expiry of 09:00 with now
               // 09:30 adds error 13.
               if ( ! (DateTime.MinValue==AV19SesAppTokenExp) && ( AV15Now > AV19SesAppTokenExp ) )
               {
                  if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-ValidToken Expired - &Now:"+context.localUtil.TToC( AV15Now, 10, 5, (int)(StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " ")+"   &SesAppTokenExp:"+context.localUtil.TToC( AV19SesAppTokenExp, 10, 5, (int)(StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0 ? 1 : 0), 1, "/", ":", " ") );
                  }
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 13;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)13);
                  AV13Errors.Add(AV12Error, 0);
                  AV43Sessions_1_repositoryid = AV11CacheRepository.gxTpr_Id;
                  AV44Sessions_2_token = AV9Token;
                  /* Using cursor P00ME5 */
                  pr_default.execute(3, new Object[] {AV15Now, AV43Sessions_1_repositoryid, AV44Sessions_2_token});
                  pr_default.close(3);
                  pr_default.SmartCacheProvider.SetUpdated("Session") ;
                  if (true) return;
               }
               // Only sessions with a parent token check it. gamvalidalivetoken replaces
               // AV13Errors with its own list and fills AV39ParentSession.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV33ParentToken)) )
               {
                  new gamvalidalivetoken(context ).execute(  AV11CacheRepository,  AV33ParentToken, out  AV39ParentSession, out  AV13Errors) ;
               }
               if ( AV13Errors.Count == 0 )
               {
                  // Validation options passed to gamgetuserdata.
                  AV28GAMGetUserDataValid_SDT.gxTpr_Isdeleted = true;
                  AV28GAMGetUserDataValid_SDT.gxTpr_Isactive = true;
                  AV28GAMGetUserDataValid_SDT.gxTpr_Isactive = true;
                  AV28GAMGetUserDataValid_SDT.gxTpr_Issamenamespace = true;
                  // Fills AV29User, which S131 reads for the auto-registered check. It replaces
                  // AV13Errors with its own list, and that list reaches the caller through
                  // aP4_Errors.
                  new gamgetuserdata(context ).execute(  AV11CacheRepository,  AV22SesUserGUID,  AV28GAMGetUserDataValid_SDT, ref  AV29User, out  AV13Errors) ;
                  // The policy lifetime is in minutes: the expiry is now plus 60 times minutes
                  // seconds. For example, 30 gives now plus 1800 seconds and expires_in 1800.
                  AV24SesOauthTokenExpires = AV25SecurityPolicy.gxTpr_Oauthtokenexpire;
                  AV19SesAppTokenExp = (DateTime)(DateTime.MinValue);
                  // Zero means no expiry: AV19SesAppTokenExp stays MinValue, S131 is skipped, and
                  // the refresh token stays empty from initialize.
                  if ( AV25SecurityPolicy.gxTpr_Oauthtokenexpire != 0 )
                  {
                     AV19SesAppTokenExp = DateTimeUtil.TAdd( AV15Now, 60*(AV25SecurityPolicy.gxTpr_Oauthtokenexpire));
                     /* Execute user subroutine: 'GENERATEREFRESHTOKEN' */
                     S131 ();
                     if (returnInSub) return;
                  }
                  if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-ValidToken Token OK" );
                  }
                  AV43Sessions_1_repositoryid = AV11CacheRepository.gxTpr_Id;
                  AV44Sessions_2_token = AV9Token;
                  // All four columns are written as values, including a MinValue expiry or an
                  // empty refresh token.
                  n1084SesOauthTokenExpires = false;
                  n1083SesOauthTokenMaxRenew = false;
                  n1030SesRefreshToken = false;
                  n892SesAppTokenExp = false;
                  /* Using cursor P00ME6 */
                  pr_default.execute(4, new Object[] {n1084SesOauthTokenExpires, AV24SesOauthTokenExpires, n1083SesOauthTokenMaxRenew, AV25SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations, AV27RefreshToken, n892SesAppTokenExp, AV19SesAppTokenExp, AV39ParentSession.gxTpr_Applicationdata, AV15Now, AV43Sessions_1_repositoryid, AV44Sessions_2_token});
                  pr_default.close(4);
                  pr_default.SmartCacheProvider.SetUpdated("Session") ;
                  // A session that carries an SSO REST token in its JSON uses the server generator
                  // with the session and parent tokens. Otherwise the client generator uses the
                  // external token.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31GAMSessionJSON_SDT.gxTpr_Tokenssorest)) )
                  {
                     GXt_char1 = AV32SSORestToken;
                     new gamgenerateexternaltokenssorestserver(context ).execute(  AV11CacheRepository,  AV9Token,  AV33ParentToken,  AV31GAMSessionJSON_SDT.gxTpr_Tokenssorest, out  GXt_char1) ;
                     AV32SSORestToken = GXt_char1;
                  }
                  else
                  {
                     GXt_char1 = AV32SSORestToken;
                     new gamgenerateexternaltokenssorestclient(context ).execute(  AV11CacheRepository,  AV34ExternalToken, out  GXt_char1) ;
                     AV32SSORestToken = GXt_char1;
                  }
                  if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-ValidToken &SSORestToken:***" );
                  }
                  // Session object built only to give gamoauth20validreturnuserguid the
                  // application, scope and user.
                  AV37Session.gxTpr_Applicationid = AV36SesAppId;
                  AV37Session.gxTpr_Scope = StringUtil.Trim( AV30SesOauthScope);
                  AV37Session.gxTpr_User.gxTpr_Guid = StringUtil.Trim( AV22SesUserGUID);
                  // The SSO REST token is returned only when the application enables SSO REST and
                  // a token was produced. Otherwise the session token itself is returned.
                  if ( AV10Application.gxTpr_Ssorestenable && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32SSORestToken)) )
                  {
                     AV35Oauth20AccessTokenSDT.gxTpr_Access_token = StringUtil.Trim( AV32SSORestToken);
                  }
                  else
                  {
                     AV35Oauth20AccessTokenSDT.gxTpr_Access_token = StringUtil.Trim( AV9Token);
                  }
                  AV35Oauth20AccessTokenSDT.gxTpr_Token_type = "Bearer";
                  // expires_in is in seconds, converted from the policy's minutes; it is 0 when
                  // the policy sets no lifetime.
                  AV35Oauth20AccessTokenSDT.gxTpr_Expires_in = AV24SesOauthTokenExpires*60;
                  AV35Oauth20AccessTokenSDT.gxTpr_Refresh_token = StringUtil.Trim( AV27RefreshToken);
                  AV35Oauth20AccessTokenSDT.gxTpr_Scope = StringUtil.Trim( AV37Session.gxTpr_Scope);
                  GXt_char1 = "";
                  // The user_guid in the response comes from gamoauth20validreturnuserguid, called
                  // with "web", instead of being copied from the session.
                  new gamoauth20validreturnuserguid(context ).execute(  AV11CacheRepository,  AV10Application,  "web",  AV37Session, out  GXt_char1) ;
                  AV35Oauth20AccessTokenSDT.gxTpr_User_guid = GXt_char1;
               }
            }
            else
            {
               // The session belongs to another user than the one on the grant.
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 121;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(short)121);
               AV13Errors.Add(AV12Error, 0);
            }
         }
      }

      /// <summary>
      /// Sets AV27RefreshToken from the user kind and the policy. S121 calls it only when the
      /// policy lifetime is non-zero.
      /// </summary>
      protected void S131( )
      {
         /* 'GENERATEREFRESHTOKEN' Routine */
         returnInSub = false;
         // Auto-registered users get no refresh token.
         if ( AV29User.gxTpr_Isautoregistereduser )
         {
            AV27RefreshToken = "";
         }
         else
         {
            // A refresh token is generated only when the policy allows at least one renewal. For
            // example, 3 renewals generate one; 0 leaves it empty.
            if ( AV25SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations > 0 )
            {
               GXt_char1 = AV27RefreshToken;
               new gamgeneraterefreshtoken(context ).execute(  AV11CacheRepository,  1, out  GXt_char1) ;
               AV27RefreshToken = GXt_char1;
            }
            else
            {
               AV27RefreshToken = "";
            }
         }
      }

      /// <summary>
      /// Commits pending updates on pr_default, then closes cursors. Because ExecutePrivate calls
      /// it on every exit path, updates from cursors 1, 3 and 4 persist even when errors were
      /// added.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gamoauth20validaccesscodeandactivetoken",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets all state and builds pr_default. Strings start empty and dates start at
      /// DateTime.MinValue, the value the expiry checks read as unset.
      /// </summary>
      public override void initialize( )
      {
         AV35Oauth20AccessTokenSDT = new SdtOauth20AccessTokenSDT(context);
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV15Now = (DateTime)(DateTime.MinValue);
         P00ME2_A1033OGUserAppStatus = new String[] {""} ;
         P00ME2_A131AppId = new long[1] ;
         P00ME2_A901OGUserAppCode = new String[] {""} ;
         P00ME2_A1RepId = new int[1] ;
         P00ME2_A906OGUserAppRevokedDate = new DateTime[] {DateTime.MinValue} ;
         P00ME2_n906OGUserAppRevokedDate = new bool[] {false} ;
         P00ME2_A1032OGUserAppExpire = new DateTime[] {DateTime.MinValue} ;
         P00ME2_n1032OGUserAppExpire = new bool[] {false} ;
         P00ME2_A907OGUserAppSesToken = new String[] {""} ;
         P00ME2_n907OGUserAppSesToken = new bool[] {false} ;
         P00ME2_A286UserGUID = new String[] {""} ;
         P00ME2_n286UserGUID = new bool[] {false} ;
         A1033OGUserAppStatus = "";
         A901OGUserAppCode = "";
         A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
         A1032OGUserAppExpire = (DateTime)(DateTime.MinValue);
         A907OGUserAppSesToken = "";
         A286UserGUID = "";
         AV17OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
         AV16OGUserAppExpire = (DateTime)(DateTime.MinValue);
         AV9Token = "";
         AV23UserGUID = "";
         AV12Error = new SdtErrorSDT(context);
         // Default grant status, written by cursor 1 when the code had already been used.
         AV18OGUserAppStatus = "A";
         AV44Sessions_2_token = "";
         P00ME4_A1127SesExtToken3 = new String[] {""} ;
         P00ME4_n1127SesExtToken3 = new bool[] {false} ;
         P00ME4_A1138SesJson = new String[] {""} ;
         P00ME4_n1138SesJson = new bool[] {false} ;
         P00ME4_A82SesSts = new String[] {""} ;
         P00ME4_A276SesToken = new String[] {""} ;
         P00ME4_A1RepId = new int[1] ;
         P00ME4_A1031SesAppId = new long[1] ;
         P00ME4_n1031SesAppId = new bool[] {false} ;
         P00ME4_A286UserGUID = new String[] {""} ;
         P00ME4_n286UserGUID = new bool[] {false} ;
         P00ME4_A892SesAppTokenExp = new DateTime[] {DateTime.MinValue} ;
         P00ME4_n892SesAppTokenExp = new bool[] {false} ;
         P00ME4_A1085SesOauthScope = new String[] {""} ;
         P00ME4_n1085SesOauthScope = new bool[] {false} ;
         P00ME4_A534SesExtToken = new String[] {""} ;
         P00ME4_A1067SesExtToken2 = new String[] {""} ;
         P00ME4_n1067SesExtToken2 = new bool[] {false} ;
         A1127SesExtToken3 = "";
         A1138SesJson = "";
         A82SesSts = "";
         A276SesToken = "";
         A892SesAppTokenExp = (DateTime)(DateTime.MinValue);
         A1085SesOauthScope = "";
         A534SesExtToken = "";
         A1067SesExtToken2 = "";
         AV22SesUserGUID = "";
         AV19SesAppTokenExp = (DateTime)(DateTime.MinValue);
         AV30SesOauthScope = "";
         AV33ParentToken = "";
         AV34ExternalToken = "";
         AV31GAMSessionJSON_SDT = new SdtGAMSessionJSON_SDT(context);
         AV25SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV26Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         A94SesEndDate = (DateTime)(DateTime.MinValue);
         AV39ParentSession = new SdtSessionSDT(context);
         AV28GAMGetUserDataValid_SDT = new SdtGAMGetUserDataValid_SDT(context);
         AV29User = new SdtUserSDT(context);
         AV27RefreshToken = "";
         A93SesSharedData = "";
         A87SesLastAcc = (DateTime)(DateTime.MinValue);
         AV32SSORestToken = "";
         AV37Session = new SdtSessionSDT(context);
         GXt_char1 = "";
         // Cursor definitions come from gamoauth20validaccesscodeandactivetoken__default. Each
         // inner array holds the result buffers for the cursor with that index, so their order
         // must match the numbers passed to pr_default.execute. Cursors 1, 3 and 4 have no
         // buffers; the code executes and closes them without reading rows.
         pr_default = new DataStoreProvider(context, new gamoauth20validaccesscodeandactivetoken__default(),
            new Object[][] {
                new Object[] {
               P00ME2_A1033OGUserAppStatus, P00ME2_A131AppId, P00ME2_A901OGUserAppCode, P00ME2_A1RepId, P00ME2_A906OGUserAppRevokedDate, P00ME2_n906OGUserAppRevokedDate, P00ME2_A1032OGUserAppExpire, P00ME2_n1032OGUserAppExpire, P00ME2_A907OGUserAppSesToken, P00ME2_n907OGUserAppSesToken,
               P00ME2_A286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               P00ME4_A1127SesExtToken3, P00ME4_n1127SesExtToken3, P00ME4_A1138SesJson, P00ME4_n1138SesJson, P00ME4_A82SesSts, P00ME4_A276SesToken, P00ME4_A1RepId, P00ME4_A1031SesAppId, P00ME4_n1031SesAppId, P00ME4_A286UserGUID,
               P00ME4_n286UserGUID, P00ME4_A892SesAppTokenExp, P00ME4_n892SesAppTokenExp, P00ME4_A1085SesOauthScope, P00ME4_n1085SesOauthScope, P00ME4_A534SesExtToken, P00ME4_A1067SesExtToken2, P00ME4_n1067SesExtToken2
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

   }

}
