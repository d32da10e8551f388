/*
 * Expands the "fullcontrol" OAuth scope into concrete scopes. The '+'-separated input is scanned
 * for a token that equals "fullcontrol" after lowering and trimming. If one is found, S111 builds
 * the output from the scopes that the application's client flags allow for the given OAuth
 * version, then appends the other received tokens. Otherwise the input is returned with only a
 * trim. execute copies the arguments into fields, and initialize blanks the working strings before
 * ExecutePrivate runs. When the cache repository enables tracing, the result is written as a
 * status message.
 */
using System;
using GeneXus.Application;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamexpandscopefullcontrol : GXProcedure
   {
      public gamexpandscopefullcontrol( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: uses the caller's context, and IsMain false keeps cleanup from closing its
      /// connections.
      /// </summary>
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
         this.AV13ScopeOUT = "" ;
         initialize();
         ExecutePrivate();
         aP4_ScopeOUT=this.AV13ScopeOUT;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                SdtApplicationSDT aP1_Application ,
                                string aP2_OauthVersion ,
                                string aP3_ScopeIN )
      {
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
         SubmitImpl();
         aP4_ScopeOUT=this.AV13ScopeOUT;
      }

      protected override void ExecutePrivate( )
      {
         // Set after initialize has blanked it, so the comparison target is always the literal
         // "fullcontrol".
         AV9ScopeFullControl = "fullcontrol" ;
         AV16isFullControlOK = false ;
         // The separator is escaped because Split takes a regular expression, and an unescaped '+'
         // would be a quantifier.
         AV20aScopes = GeneXus.Utils.GxRegex.Split(AV12ScopeIN,"\\+");
         if ( AV20aScopes.Count > 0 )
         {
            AV18i = 1 ;
            // Positions are 1-based. The loop does not stop at a match, so if "fullcontrol"
            // appears twice only the position of the last one is kept.
            while ( AV18i <= AV20aScopes.Count )
            {
               AV17ScopeReceived = AV20aScopes.GetString((int)(AV18i));
               // Lowering and trimming first make " FullControl " count as a match too.
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV17ScopeReceived)), AV9ScopeFullControl) == 0 )
               {
                  AV16isFullControlOK = true ;
                  AV19FullControlPosition = AV18i;
               }
               AV18i = (short)(AV18i+1);
            }
         }
         if ( AV16isFullControlOK )
         {
            /* Execute user subroutine: 'EXPANDFULLCONTROL' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // With no fullcontrol token the input passes through, trimmed at both ends.
            AV13ScopeOUT = StringUtil.Trim( AV12ScopeIN);
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMExpandScopeFullControl  &ScopeOUT:" + AV13ScopeOUT);
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'EXPANDFULLCONTROL' Routine */
         returnInSub = false ;
         // "web" reads the Clientallow... flags and "v20" reads the ...rest variants, while "v10"
         // always grants only gam_user_data. Any other version leaves NewScope empty, so the
         // output holds just the remaining tokens.
         if ( StringUtil.StrCmp(AV15OauthVersion, "web") == 0 )
         {
            if ( AV11Application.gxTpr_Clientallowgetuserdata )
            {
               AV10NewScope = "gam_user_data" ;
            }
            if ( AV11Application.gxTpr_Clientallowgetuseradditionaldata )
            {
               // A '+' is added only when NewScope already has content, so a false earlier flag
               // never leaves a leading separator.
               AV10NewScope = AV10NewScope + (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+") + "gam_user_additional_data";
            }
            if ( AV11Application.gxTpr_Clientallowgetuserroles )
            {
               AV10NewScope = AV10NewScope + (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+") + "gam_user_roles";
            }
            if ( AV11Application.gxTpr_Clientallowgetsessioninitialproperties )
            {
               AV10NewScope = AV10NewScope + (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+") + "session_initial_prop";
            }
            if ( AV11Application.gxTpr_Clientallowgetsessionapplicationdata )
            {
               AV10NewScope = AV10NewScope + (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+") + "session_app_data";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Clientallowadditionalscope)) )
            {
               // The additional-scope text is appended as is, so it can bring in several
               // '+'-joined scopes at once.
               AV10NewScope = AV10NewScope + (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+") + AV11Application.gxTpr_Clientallowadditionalscope;
            }
         }
         else if ( StringUtil.StrCmp(AV15OauthVersion, "v10") == 0 )
         {
            AV10NewScope = "gam_user_data" ;
         }
         else if ( StringUtil.StrCmp(AV15OauthVersion, "v20") == 0 )
         {
            if ( AV11Application.gxTpr_Clientallowgetuserdatarest )
            {
               AV10NewScope = "gam_user_data" ;
            }
            if ( AV11Application.gxTpr_Clientallowgetuseradditionaldatarest )
            {
               AV10NewScope = AV10NewScope + (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+") + "gam_user_additional_data";
            }
            if ( AV11Application.gxTpr_Clientallowgetuserrolesrest )
            {
               AV10NewScope = AV10NewScope + (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+") + "gam_user_roles";
            }
            if ( AV11Application.gxTpr_Clientallowgetsessioninitialpropertiesrest )
            {
               AV10NewScope = AV10NewScope + (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+") + "session_initial_prop";
            }
            if ( AV11Application.gxTpr_Clientallowgetsessionapplicationdatarest )
            {
               AV10NewScope = AV10NewScope + (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+") + "session_app_data";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Application.gxTpr_Clientallowadditionalscoperest)) )
            {
               AV10NewScope = AV10NewScope + (string.IsNullOrEmpty(StringUtil.RTrim( AV10NewScope)) ? "" : "+") + AV11Application.gxTpr_Clientallowadditionalscoperest;
            }
         }
         AV13ScopeOUT = AV10NewScope;
         // With a single token (fullcontrol alone), the output is just the expanded set.
         if ( AV20aScopes.Count > 1 )
         {
            AV18i = 1 ;
            // Example: "openid+FullControl+profile" on v20, with only the user-data and roles rest
            // flags on. The match is at position 2, and NewScope is
            // "gam_user_data+gam_user_roles". Positions 1 and 3 are appended, giving
            // "gam_user_data+gam_user_roles+openid+profile".
            while ( AV18i <= AV20aScopes.Count )
            {
               if ( AV19FullControlPosition == AV18i )
               {
                  /* No code required. */
               }
               else
               {
                  // Each kept token is trimmed before it is appended, with '+' added only after
                  // existing content.
                  AV13ScopeOUT = AV13ScopeOUT + (string.IsNullOrEmpty(StringUtil.RTrim( AV13ScopeOUT)) ? "" : "+") + StringUtil.Trim( AV20aScopes.GetString((int)(AV18i)));
               }
               AV18i = (short)(AV18i+1);
            }
         }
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
         // Resets the working strings and the token list so that the fields start empty for each
         // run.
         AV13ScopeOUT = "" ;
         AV9ScopeFullControl = "" ;
         AV20aScopes = new GxSimpleCollection<string>();
         AV17ScopeReceived = "" ;
         AV10NewScope = "" ;
      }

      private short AV18i ;
      /// <summary>
      /// 1-based index of the matched fullcontrol token, which the rebuild loop in S111 skips.
      /// </summary>
      private short AV19FullControlPosition ;
      private string AV15OauthVersion ;
      private string AV17ScopeReceived ;
      private string AV10NewScope ;
      private string AV9ScopeFullControl ;
      private string AV12ScopeIN ;
      private string AV13ScopeOUT ;
      private string aP4_ScopeOUT ;
      private bool AV16isFullControlOK ;
      private bool returnInSub ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtApplicationSDT AV11Application ;
      private GxSimpleCollection<string> AV20aScopes ;
   }

}
