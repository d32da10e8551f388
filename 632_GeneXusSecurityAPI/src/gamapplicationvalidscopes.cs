/*
 * Decides which OAuth scopes a client application may receive for one request, and reports each
 * refusal as an item in an error list. The version string picks the rules. For "web" and "v20" the
 * code first checks that the application allows remote or REST authentication. "v10" recognises
 * only the user data scope, and any other value returns with nothing set. A scope string is
 * normalised, split on plus signs and walked token by token; each token is checked against the
 * application's additional scopes, then against the built-in user and session scopes, and each
 * accepted token sets a flag or adds a custom item on the result. All routines share instance
 * fields for the current token, the result, the error list and a found-valid flag, so they work
 * only when called from the main routine.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamapplicationvalidscopes : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and marks the instance as
      /// main, so cleanup closes the connections it opened.
      /// </summary>
      public gamapplicationvalidscopes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when called from another procedure: shares the caller's context and leaves IsMain
      /// false, so cleanup does not close the caller's connections.
      /// </summary>
      public gamapplicationvalidscopes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields, starts a fresh result and error list, runs the checks and
      /// copies the results back. Scope is passed by ref because the checks may rewrite it: parsing
      /// returns the normalised string, and when a web or v20 request sends no scope, it comes back
      /// as the full scope text built by gamapplicationscopedetail.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           string aP2_OauthVersion ,
                           ref string aP3_Scope ,
                           out SdtGAMApplicationValidScopes_SDT aP4_GAMApplicationValidScopes_SDT ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8Application = aP1_Application;
         this.AV18OauthVersion = aP2_OauthVersion;
         this.AV14Scope = aP3_Scope;
         this.AV16GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP3_Scope=this.AV14Scope;
         aP4_GAMApplicationValidScopes_SDT=this.AV16GAMApplicationValidScopes_SDT;
         aP5_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same call as execute, with the error list returned as the function value; the out error
      /// argument lands in a field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtApplicationSDT aP1_Application ,
                                                       string aP2_OauthVersion ,
                                                       ref string aP3_Scope ,
                                                       out SdtGAMApplicationValidScopes_SDT aP4_GAMApplicationValidScopes_SDT )
      {
         execute(aP0_CacheRepository, aP1_Application, aP2_OauthVersion, ref aP3_Scope, out aP4_GAMApplicationValidScopes_SDT, out aP5_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Sets the same fields as execute but hands control to SubmitImpl instead of initialize and
      /// ExecuteImpl; the out values are read from the fields as soon as that call returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 string aP2_OauthVersion ,
                                 ref string aP3_Scope ,
                                 out SdtGAMApplicationValidScopes_SDT aP4_GAMApplicationValidScopes_SDT ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8Application = aP1_Application;
         this.AV18OauthVersion = aP2_OauthVersion;
         this.AV14Scope = aP3_Scope;
         this.AV16GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP3_Scope=this.AV14Scope;
         aP4_GAMApplicationValidScopes_SDT=this.AV16GAMApplicationValidScopes_SDT;
         aP5_Errors=this.AV12Errors;
      }

      protected override void ExecutePrivate( )
      {
         // With tracing on, each input is written as a status message before any check runs, and
         // the results are written at the end.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMApplicationValidScopes ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)));
            context.StatusMessage( "GAMTrace-Parm2:"+AV8Application.ToJSonString(false));
            context.StatusMessage( "GAMTrace-Parm3:"+AV18OauthVersion);
            context.StatusMessage( "GAMTrace-Parm4:"+StringUtil.Trim( AV14Scope));
         }
         // The version string selects the rule set. A version other than these three reaches the
         // final else and returns with an empty result and no errors, skipping the closing trace.
         if ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 )
         {
            // A web request is refused with error 230, whose message is formatted with the client
            // id, when the application does not allow remote authentication. A refusal here also
            // skips the scope checks below, since they need an empty error list.
            if ( ! ( AV8Application.gxTpr_Clientallowremoteauthentication ) )
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 230;
               AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code)), AV8Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(AV18OauthVersion, "v10") == 0 )
         {
            // For v10 the scope is parsed only when present. A blank scope leaves the result empty
            // without error, and v10 never enters the block below.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Scope)) )
            {
               /* Execute user subroutine: 'PARSE V10 SCOPES' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 )
         {
            // REST counterpart of the web check, using the REST permission and error 352.
            if ( ! ( AV8Application.gxTpr_Clientallowremoterestauthentication ) )
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 352;
               AV11Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code)), AV8Application.gxTpr_Clientid, "", "", "", "", "", "", "", "");
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            cleanup();
            return  ;
         }
         // Web and v20 requests reach the scope checks only when the authentication check above
         // added no error.
         if ( ( StringUtil.StrCmp(AV18OauthVersion, "v10") != 0 ) && ( AV12Errors.Count == 0 ) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Scope)) )
            {
               // A blank scope is an error (232) when the application demands user scopes;
               // otherwise the request is granted every scope the application allows.
               if ( AV8Application.gxTpr_Clientauthenticationrequestmustincludeuserscopes )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 232;
                  AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code));
                  AV12Errors.Add(AV11Error, 0);
               }
               else
               {
                  /* Execute user subroutine: 'APPLICATION ALL SCOPES' */
                  S191 ();
                  if (returnInSub)
                  {
                     cleanup();
                     return;
                  }
               }
            }
            else
            {
               /* Execute user subroutine: 'PARSE V10 SCOPES' */
               S111 ();
               if (returnInSub)
               {
                  cleanup();
                  return;
               }
            }
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Scope:"+StringUtil.Trim( AV14Scope));
            context.StatusMessage( "GAMTrace-&GAMApplicationValidScopes_SDT:"+AV16GAMApplicationValidScopes_SDT.ToJSonString(false));
            context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMApplicationValidScopes ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Normalises and splits the scope string, then classifies each token. Example:
      /// "Profile%2Bgam_user_roles" becomes "Profile+gam_user_roles" and, after lowering, splits
      /// into "profile" and "gam_user_roles". Errors for single tokens are added but the loop keeps
      /// going, so one call can report several. Error 235 is added once at the end, and only if no
      /// token was accepted.
      /// </summary>
      protected void S111( )
      {
         /* 'PARSE V10 SCOPES' Routine */
         returnInSub = false;
         // Spaces and encoded plus signs all become the separator before splitting, while encoded
         // spaces are removed rather than turned into separators.
         AV14Scope = StringUtil.StringReplace( AV14Scope, " ", "+");
         AV14Scope = StringUtil.StringReplace( AV14Scope, "%2b", "+");
         AV14Scope = StringUtil.StringReplace( AV14Scope, "%2B", "+");
         AV14Scope = StringUtil.StringReplace( AV14Scope, "%20", "");
         // The pattern is an escaped plus, so it matches a literal plus sign.
         AV9aScopes = GxRegex.Split(AV14Scope,"\\+");
         if ( AV9aScopes.Count > 0 )
         {
            AV17hasValidScope = false;
            // Collection positions are 1-based, hence the loop from 1 to Count inclusive.
            AV13i = 1;
            while ( AV13i <= AV9aScopes.Count )
            {
               // Lowered and trimmed so the token can be compared with the lower-case built-in
               // scope names.
               AV15ScopeReceived = StringUtil.Lower( StringUtil.Trim( AV9aScopes.GetString(AV13i)));
               if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-&ScopeReceived:"+(AV15ScopeReceived));
               }
               // Picks the application's additional scope list for the version. v10 does not use
               // it, so for v10 the field keeps its previous value.
               if ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 )
               {
                  AV20AppAdditionalScope = AV8Application.gxTpr_Clientallowadditionalscope;
               }
               else if ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 )
               {
                  AV20AppAdditionalScope = AV8Application.gxTpr_Clientallowadditionalscoperest;
               }
               // Under v10 only gam_user_data is recognised; every other token is ignored and does
               // not count as valid.
               if ( StringUtil.StrCmp(AV18OauthVersion, "v10") == 0 )
               {
                  if ( StringUtil.StrCmp(AV15ScopeReceived, "gam_user_data") == 0 )
                  {
                     /* Execute user subroutine: 'USER GENERAL SCOPE' */
                     S121 ();
                     if (returnInSub) return;
                  }
               }
               else
               {
                  GXt_boolean1 = AV22isScopeOK;
                  // Asks gamsearchscope whether the token appears in the application's additional
                  // scope list; the answer comes back through the shared temporary.
                  new gamsearchscope(context ).execute(  AV10CacheRepository,  AV20AppAdditionalScope,  AV15ScopeReceived, out  GXt_boolean1) ;
                  AV22isScopeOK = GXt_boolean1;
                  if ( ! AV22isScopeOK )
                  {
                     // An openid token that is not listed is retried as the identifier scope the
                     // application exposes: user_external_id when the application does not share
                     // user ids, otherwise the user_guid message text.
                     if ( StringUtil.StrCmp(AV15ScopeReceived, "openid") == 0 )
                     {
                        if ( AV8Application.gxTpr_Clientdonotshareuserids )
                        {
                           AV15ScopeReceived = "user_external_id";
                        }
                        else
                        {
                           AV15ScopeReceived = context.GetMessage( "user_guid", "");
                        }
                        GXt_boolean1 = AV22isScopeOK;
                        new gamsearchscope(context ).execute(  AV10CacheRepository,  AV20AppAdditionalScope,  AV15ScopeReceived, out  GXt_boolean1) ;
                        AV22isScopeOK = GXt_boolean1;
                     }
                  }
                  if ( AV22isScopeOK )
                  {
                     // A listed profile token sets the user data flag directly; every other listed
                     // token becomes a custom scope item.
                     if ( StringUtil.StrCmp(AV15ScopeReceived, "profile") == 0 )
                     {
                        AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_data = true;
                     }
                     else
                     {
                        /* Execute user subroutine: 'ADD CUSTOM SCOPE' */
                        S131 ();
                        if (returnInSub) return;
                     }
                  }
                  else
                  {
                     /* Execute user subroutine: 'APP OPTIONAL SCOPES' */
                     S141 ();
                     if (returnInSub) return;
                  }
               }
               AV13i = (short)(AV13i+1);
            }
            // Routines that accept a token set the found-valid flag before they check the
            // permission. A denied built-in scope therefore produces its own error rather than
            // 235.
            if ( ! AV17hasValidScope )
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 235;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code));
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else
         {
            // Reached only when splitting yields no entries.
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 232;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Handles a token that is not in the application's additional scope list. Standard user
      /// claims and openid become custom scope items when the application allows getting user data
      /// for this version, otherwise error 235. Named GAM and session scopes go to their own
      /// routines. Any other token is skipped with no error and does not count as valid.
      /// </summary>
      protected void S141( )
      {
         /* 'APP OPTIONAL SCOPES' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV15ScopeReceived, "user_guid") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_username") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_email") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_first_name") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_last_name") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_external_id") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_birthday") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_gender") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_url_image") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_url_profile") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_phone") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_address") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_city") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_state") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_post_code") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_language") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "user_timezone") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "openid") == 0 )
         {
            // && binds tighter than ||, so this reads as (web and the web permission) or (v20 and
            // the REST permission); the permission checks below have the same shape.
            if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetuserdata || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetuserdatarest )
            {
               /* Execute user subroutine: 'ADD CUSTOM SCOPE' */
               S131 ();
               if (returnInSub) return;
            }
            else
            {
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 235;
               AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code));
               AV12Errors.Add(AV11Error, 0);
            }
         }
         else if ( StringUtil.StrCmp(AV15ScopeReceived, "gam_user_data") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "profile") == 0 )
         {
            /* Execute user subroutine: 'USER GENERAL SCOPE' */
            S121 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV15ScopeReceived, "gam_user_additional_data") == 0 )
         {
            /* Execute user subroutine: 'USER ADITIONAL SCOPE' */
            S151 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV15ScopeReceived, "gam_user_roles") == 0 )
         {
            /* Execute user subroutine: 'USER ROLES SCOPE' */
            S161 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV15ScopeReceived, "session_initial_prop") == 0 || StringUtil.StrCmp(AV15ScopeReceived, "gam_session_initial_prop") == 0 )
         {
            /* Execute user subroutine: 'SESSION INITIAL PROP SCOPE' */
            S171 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(AV15ScopeReceived, "session_app_data") == 0 )
         {
            /* Execute user subroutine: 'APP SESSION DATA SCOPE' */
            S181 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Records the current token as a custom scope with access granted and marks that a valid
      /// scope was found. A token sent twice is added twice, as separate items.
      /// </summary>
      protected void S131( )
      {
         /* 'ADD CUSTOM SCOPE' Routine */
         returnInSub = false;
         AV17hasValidScope = true;
         AV21CustomScope = new SdtGAMApplicationValidScopes_SDT_CustomItem(context);
         AV21CustomScope.gxTpr_Scope = AV15ScopeReceived;
         AV21CustomScope.gxTpr_Access = true;
         AV16GAMApplicationValidScopes_SDT.gxTpr_Custom.Add(AV21CustomScope, 0);
      }

      /// <summary>
      /// Grants the user data flag: always for v10, otherwise only with the matching web or REST
      /// permission, else error 232. The token counts as valid even when it is refused.
      /// </summary>
      protected void S121( )
      {
         /* 'USER GENERAL SCOPE' Routine */
         returnInSub = false;
         AV17hasValidScope = true;
         if ( StringUtil.StrCmp(AV18OauthVersion, "v10") == 0 )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_data = true;
         }
         else if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetuserdata || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetuserdatarest )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_data = true;
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 232;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Same pattern for additional user data, refused with error 233.
      /// </summary>
      protected void S151( )
      {
         /* 'USER ADITIONAL SCOPE' Routine */
         returnInSub = false;
         AV17hasValidScope = true;
         if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetuseradditionaldata || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetuseradditionaldatarest )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_additional_data = true;
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 233;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Same pattern for user roles, refused with error 234.
      /// </summary>
      protected void S161( )
      {
         /* 'USER ROLES SCOPE' Routine */
         returnInSub = false;
         AV17hasValidScope = true;
         if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetuserroles || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetuserrolesrest )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_roles = true;
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 234;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Same pattern for session initial properties, refused with error 350.
      /// </summary>
      protected void S171( )
      {
         /* 'SESSION INITIAL PROP SCOPE' Routine */
         returnInSub = false;
         AV17hasValidScope = true;
         if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetsessioninitialproperties || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetsessioninitialpropertiesrest )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Session_initial_prop = true;
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 350;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Same pattern for session application data, refused with error 351.
      /// </summary>
      protected void S181( )
      {
         /* 'APP SESSION DATA SCOPE' Routine */
         returnInSub = false;
         AV17hasValidScope = true;
         if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetsessionapplicationdata || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetsessionapplicationdatarest )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Session_app_data = true;
         }
         else
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 351;
            AV11Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(short)(AV11Error.gxTpr_Code));
            AV12Errors.Add(AV11Error, 0);
         }
      }

      /// <summary>
      /// Used when a web or v20 request sends no scope. The result gets every flag the application
      /// permits for the version, plus each entry of its additional scope list as a custom item,
      /// and the scope string is replaced by the text from gamapplicationscopedetail. No error is
      /// raised here; a missing permission just leaves its flag false.
      /// </summary>
      protected void S191( )
      {
         /* 'APPLICATION ALL SCOPES' Routine */
         returnInSub = false;
         AV17hasValidScope = true;
         // Overwrites the scope so the caller receives the full set through the ref parameter.
         new gamapplicationscopedetail(context ).execute(  AV10CacheRepository,  AV8Application,  AV18OauthVersion, out  AV14Scope) ;
         if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetuserdata || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetuserdatarest )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_data = true;
         }
         if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetuseradditionaldata || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetuseradditionaldatarest )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_additional_data = true;
         }
         if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetuserroles || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetuserrolesrest )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_roles = true;
         }
         if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetsessioninitialproperties || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetsessioninitialpropertiesrest )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Session_initial_prop = true;
         }
         if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetsessionapplicationdata || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetsessionapplicationdatarest )
         {
            AV16GAMApplicationValidScopes_SDT.gxTpr_Session_app_data = true;
         }
         if ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 )
         {
            // The additional scope list uses the same plus-separated format as a request; its
            // entries are lowered and trimmed but not checked or deduplicated.
            AV9aScopes = GxRegex.Split(AV8Application.gxTpr_Clientallowadditionalscope,"\\+");
            AV13i = 1;
            while ( AV13i <= AV9aScopes.Count )
            {
               AV15ScopeReceived = StringUtil.Lower( StringUtil.Trim( AV9aScopes.GetString(AV13i)));
               AV21CustomScope = new SdtGAMApplicationValidScopes_SDT_CustomItem(context);
               AV21CustomScope.gxTpr_Scope = AV15ScopeReceived;
               AV21CustomScope.gxTpr_Access = true;
               AV16GAMApplicationValidScopes_SDT.gxTpr_Custom.Add(AV21CustomScope, 0);
               AV13i = (short)(AV13i+1);
            }
         }
         if ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 )
         {
            AV9aScopes = GxRegex.Split(AV8Application.gxTpr_Clientallowadditionalscoperest,"\\+");
            AV13i = 1;
            while ( AV13i <= AV9aScopes.Count )
            {
               AV15ScopeReceived = StringUtil.Lower( StringUtil.Trim( AV9aScopes.GetString(AV13i)));
               AV21CustomScope = new SdtGAMApplicationValidScopes_SDT_CustomItem(context);
               AV21CustomScope.gxTpr_Scope = AV15ScopeReceived;
               AV21CustomScope.gxTpr_Access = true;
               AV16GAMApplicationValidScopes_SDT.gxTpr_Custom.Add(AV21CustomScope, 0);
               AV13i = (short)(AV13i+1);
            }
         }
      }

      /// <summary>
      /// Connections are closed only by a standalone instance; a procedure that shares a caller's
      /// context leaves them open.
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
      /// Called by execute after it has already made a result and an error list, so both are
      /// replaced again before the checks run.
      /// </summary>
      public override void initialize( )
      {
         AV16GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11Error = new SdtErrorSDT(context);
         AV9aScopes = new GxSimpleCollection<string>();
         AV15ScopeReceived = "";
         AV20AppAdditionalScope = "";
         AV21CustomScope = new SdtGAMApplicationValidScopes_SDT_CustomItem(context);
      }

      /// <summary>
      /// 1-based loop index shared by the parse loop and the all-scopes loops.
      /// </summary>
      private short AV13i ;
      private string AV18OauthVersion ;
      /// <summary>
      /// Reset to false at the start of every routine; callers check it after each call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set by any routine that accepts a token; read after the parse loop to decide on error 235.
      /// </summary>
      private bool AV17hasValidScope ;
      private bool AV22isScopeOK ;
      private bool GXt_boolean1 ;
      private string AV14Scope ;
      private string AV15ScopeReceived ;
      private string AV20AppAdditionalScope ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtApplicationSDT AV8Application ;
      private string aP3_Scope ;
      /// <summary>
      /// The result: flags for the built-in scopes plus a list of custom scope items.
      /// </summary>
      private SdtGAMApplicationValidScopes_SDT AV16GAMApplicationValidScopes_SDT ;
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtErrorSDT AV11Error ;
      private GxSimpleCollection<string> AV9aScopes ;
      private SdtGAMApplicationValidScopes_SDT_CustomItem AV21CustomScope ;
      private SdtGAMApplicationValidScopes_SDT aP4_GAMApplicationValidScopes_SDT ;
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
   }

}
