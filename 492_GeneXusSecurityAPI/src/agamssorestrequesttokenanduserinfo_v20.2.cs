/*
 * Two procedures that rewrite request data. gamexpandscopefullcontrol splits a '+'-separated scope
 * string and, when one token is "fullcontrol", swaps it for the scopes the application allows
 * under the given OAuth version, then appends the other tokens. getscriptpathtocookie takes the
 * current request's script path, runs it through cleanscriptpath, and rebuilds it from its
 * non-empty segments, each URL-encoded behind a "/". Both share one call pattern: execute copies
 * arguments into fields, calls initialize, runs ExecuteImpl and reads the result back from a
 * field. When the repository's Enabletracing is above zero, each writes trace lines through
 * context.StatusMessage.
 */
namespace GeneXus.Security.API {
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   public class gamexpandscopefullcontrol : GXProcedure
   {
      short AV18i ;
      /// <summary>
      /// 1-based index of the matching token. If "fullcontrol" appears more than once, the last
      /// match wins, and only that position is skipped when the other tokens are appended.
      /// </summary>
      short AV19FullControlPosition ;
      string AV15OauthVersion ;
      string AV17ScopeReceived ;
      string AV10NewScope ;
      bool AV16isFullControlOK ;
      bool returnInSub ;
      string AV12ScopeIN ;
      string AV13ScopeOUT ;
      string AV9ScopeFullControl ;
      SdtCacheRepository AV8CacheRepository ;
      SdtApplicationSDT AV11Application ;
      GxSimpleCollection<string> AV20aScopes ;
      string aP4_ScopeOUT ;

      public gamexpandscopefullcontrol( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamexpandscopefullcontrol( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           string aP2_OauthVersion ,
                           string aP3_ScopeIN ,
                           out string aP4_ScopeOUT )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11Application = aP1_Application;
         this.AV15OauthVersion = aP2_OauthVersion;
         this.AV12ScopeIN = aP3_ScopeIN;
         // The output is reset here, so a run that never assigns it returns an empty string.
         this.AV13ScopeOUT = "" ;
         initialize();
         ExecuteImpl();
         aP4_ScopeOUT=this.AV13ScopeOUT;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                SdtApplicationSDT aP1_Application ,
                                string aP2_OauthVersion ,
                                string aP3_ScopeIN )
      {
         // The field aP4_ScopeOUT only receives the out value; the caller gets the same text from
         // AV13ScopeOUT.
         execute(aP0_CacheRepository, aP1_Application, aP2_OauthVersion, aP3_ScopeIN, out aP4_ScopeOUT);
         return AV13ScopeOUT ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 string aP2_OauthVersion ,
                                 string aP3_ScopeIN ,
                                 out string aP4_ScopeOUT )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11Application = aP1_Application;
         this.AV15OauthVersion = aP2_OauthVersion;
         this.AV12ScopeIN = aP3_ScopeIN;
         this.AV13ScopeOUT = "" ;
         // Unlike execute, this path does not call initialize before running.
         SubmitImpl();
         aP4_ScopeOUT=this.AV13ScopeOUT;
      }

      protected override void ExecutePrivate( )
      {
         // This is set on every run because initialize clears it to an empty string.
         AV9ScopeFullControl = "fullcontrol";
         AV16isFullControlOK = false;
         // The pattern is an escaped plus, so it splits on a literal '+'. For example,
         // "openid+FullControl" gives two tokens, read 1-based through GetString.
         AV20aScopes = GxRegex.Split(AV12ScopeIN,"\\+");
         if ( AV20aScopes.Count > 0 )
         {
            AV18i = 1;
            while ( AV18i <= AV20aScopes.Count )
            {
               AV17ScopeReceived = AV20aScopes.GetString((int)(AV18i));
               // The token is lowered and trimmed before the comparison, so " FullControl " also
               // matches.
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17ScopeReceived)), AV9ScopeFullControl) == 0 )
               {
                  AV16isFullControlOK = true;
                  AV19FullControlPosition = AV18i;
               }
               AV18i = (short)(AV18i+1);
            }
         }
         if ( AV16isFullControlOK )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub)
            {
               cleanup();
               return;
            }
         }
         else
         {
            // With no "fullcontrol" token, the input is returned trimmed and otherwise unchanged.
            AV13ScopeOUT = StringUtil.Trim( AV12ScopeIN);
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExpandScopeFullControl  &ScopeOUT:"+AV13ScopeOUT);
         }
         cleanup();
      }

      protected void S111( )
      {
         returnInSub = false;
         // The version strings are compared exactly and case-sensitively. Any other version leaves
         // AV10NewScope as initialize set it (empty), so the output is built only from the
         // remaining tokens.
         if ( StringUtil.StrCmp(AV15OauthVersion, "web") == 0 )
         {
            if ( AV11Application.gxTpr_Clientallowgetuserdata )
            {
               AV10NewScope = "gam_user_data";
            }
            if ( AV11Application.gxTpr_Clientallowgetuseradditionaldata )
            {
               // A '+' is added only when AV10NewScope already has text, so a scope list never
               // starts with a separator. With only the roles and session_app_data flags set, the
               // result is "gam_user_roles+session_app_data".
               AV10NewScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+")+"gam_user_additional_data";
            }
            if ( AV11Application.gxTpr_Clientallowgetuserroles )
            {
               AV10NewScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+")+"gam_user_roles";
            }
            if ( AV11Application.gxTpr_Clientallowgetsessioninitialproperties )
            {
               AV10NewScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+")+"session_initial_prop";
            }
            if ( AV11Application.gxTpr_Clientallowgetsessionapplicationdata )
            {
               AV10NewScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+")+"session_app_data";
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Clientallowadditionalscope)) )
            {
               // The additional scope text is appended untrimmed and may itself hold '+'-joined
               // scopes.
               AV10NewScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+")+AV11Application.gxTpr_Clientallowadditionalscope;
            }
         }
         else if ( StringUtil.StrCmp(AV15OauthVersion, "v10") == 0 )
         {
            // For v10 the expansion is always just gam_user_data, whatever the application flags
            // say.
            AV10NewScope = "gam_user_data";
         }
         else if ( StringUtil.StrCmp(AV15OauthVersion, "v20") == 0 )
         {
            // The v20 branch follows the web branch but reads the *rest variants of each
            // permission flag.
            if ( AV11Application.gxTpr_Clientallowgetuserdatarest )
            {
               AV10NewScope = "gam_user_data";
            }
            if ( AV11Application.gxTpr_Clientallowgetuseradditionaldatarest )
            {
               AV10NewScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+")+"gam_user_additional_data";
            }
            if ( AV11Application.gxTpr_Clientallowgetuserrolesrest )
            {
               AV10NewScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+")+"gam_user_roles";
            }
            if ( AV11Application.gxTpr_Clientallowgetsessioninitialpropertiesrest )
            {
               AV10NewScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+")+"session_initial_prop";
            }
            if ( AV11Application.gxTpr_Clientallowgetsessionapplicationdatarest )
            {
               AV10NewScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+")+"session_app_data";
            }
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Clientallowadditionalscoperest)) )
            {
               AV10NewScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+")+AV11Application.gxTpr_Clientallowadditionalscoperest;
            }
         }
         AV13ScopeOUT = AV10NewScope;
         // A lone "fullcontrol" token yields just the expanded scope. With "openid+fullcontrol" on
         // v10, position 2 is skipped and token 1 is appended, giving "gam_user_data+openid".
         if ( AV20aScopes.Count > 1 )
         {
            AV18i = 1;
            while ( AV18i <= AV20aScopes.Count )
            {
               if ( AV19FullControlPosition != AV18i )
               {
                  // Each kept token is trimmed. Any other "fullcontrol" token keeps its original
                  // case and is not expanded.
                  AV13ScopeOUT = AV13ScopeOUT + (string.IsNullOrEmpty(StringUtil.RTrim( AV13ScopeOUT)) ? "" : "+") + StringUtil.Trim( AV20aScopes.GetString((int)(AV18i)));
               }
               AV18i = (short)(AV18i+1);
            }
         }
      }

      public override void cleanup( )
      {
         // Connections are closed only when this instance built its own context; a context passed
         // in by a caller stays open.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// execute calls this before each run; it resets the working strings and the token
      /// collection.
      /// </summary>
      public override void initialize( )
      {
         AV13ScopeOUT = "";
         AV9ScopeFullControl = "";
         AV20aScopes = new GxSimpleCollection<string>();
         AV17ScopeReceived = "";
         AV10NewScope = "";
      }

   }

   public class getscriptpathtocookie : GXProcedure
   {
      int AV15GXV1 ;
      string GXt_char1 ;
      string AV8ScriptPath ;
      string AV14BuildScriptPath ;
      string AV13Directory ;
      GeneXus.Http.Server.GxHttpRequest AV9HTTPRequest ;
      SdtCacheRepository AV10CacheRepository ;
      string aP1_ScriptPath ;
      GxSimpleCollection<string> AV12aVar ;

      public getscriptpathtocookie( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public getscriptpathtocookie( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref string aP1_ScriptPath )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         // The incoming value is overwritten in ExecutePrivate by the request's script path, so on
         // this path it acts only as an output.
         this.AV8ScriptPath = aP1_ScriptPath;
         initialize();
         ExecuteImpl();
         aP1_ScriptPath=this.AV8ScriptPath;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         execute(aP0_CacheRepository, ref aP1_ScriptPath);
         return AV8ScriptPath ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref string aP1_ScriptPath )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8ScriptPath = aP1_ScriptPath;
         SubmitImpl();
         aP1_ScriptPath=this.AV8ScriptPath;
      }

      protected override void ExecutePrivate( )
      {
         // The request object is built in initialize and bound to the current context.
         AV8ScriptPath = AV9HTTPRequest.ScriptPath;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GetScriptPathToCookie - Initial ScriptPath:"+AV8ScriptPath);
         }
         // cleanscriptpath rewrites the path in place through the ref argument.
         new cleanscriptpath(context ).execute( ref  AV8ScriptPath) ;
         // An empty path or a single character such as "/" is kept as cleanscriptpath returned it.
         if ( StringUtil.Len( AV8ScriptPath) > 1 )
         {
            // Splitting "/app//my dir/" gives empty tokens around the slashes. These are skipped
            // below, so doubled slashes collapse and the trailing slash is dropped.
            AV12aVar = GxRegex.Split(AV8ScriptPath,"/");
            if ( AV12aVar.Count > 0 )
            {
               AV14BuildScriptPath = "";
               AV15GXV1 = 1;
               while ( AV15GXV1 <= AV12aVar.Count )
               {
                  AV13Directory = (string)(AV12aVar.Item(AV15GXV1));
                  if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13Directory)) )
                  {
                     AV14BuildScriptPath += "/";
                     // gamurlencode replaces this value through its out parameter, so only the
                     // encoded segment is appended after the "/".
                     GXt_char1 = AV14BuildScriptPath;
                     new gamurlencode(context ).execute( AV13Directory, out  GXt_char1) ;
                     AV14BuildScriptPath += GXt_char1;
                  }
                  AV15GXV1 = (int)(AV15GXV1+1);
               }
               // The rebuilt path always starts with "/" and has no trailing slash. If every
               // segment was empty, it becomes an empty string.
               AV8ScriptPath = AV14BuildScriptPath;
            }
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GetScriptPathToCookie - Clean ScriptPath:"+AV8ScriptPath);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // A fresh request wrapper is made on each execute call, so ScriptPath reflects the
         // request on the current context.
         AV9HTTPRequest = new GeneXus.Http.Server.GxHttpRequest( context);
         AV12aVar = new GxSimpleCollection<string>();
         AV14BuildScriptPath = "";
         AV13Directory = "";
         GXt_char1 = "";
      }

   }

}
