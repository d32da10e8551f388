/*
 * Works out which OAuth scopes an application may grant for one OAuth type. execute stores the
 * cache repository, application and type in fields, initialize resets the working state, and
 * ExecutePrivate fills a fresh result object. It first sets boolean scope flags from the
 * application's client-allow settings, then parses the application's additional-scope string. That
 * string is split on "+", and each trimmed, lower-cased piece either sets the OpenID flag or is
 * appended through S111 as a custom scope with access granted. When the repository's tracing level
 * is above zero and debug logging is on, the inputs and the result are written as start and end
 * log entries.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class gamapplicationbuildscopes : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close that context's connections.
      /// </summary>
      public gamapplicationbuildscopes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested call: it shares the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public gamapplicationbuildscopes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result object is created here before initialize and ExecutePrivate run, and it is
      /// handed back through the out parameter only after ExecutePrivate has filled it.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           string aP2_GAMOAuthType ,
                           out SdtGAMApplicationValidScopes_SDT aP3_GAMApplicationValidScopes_SDT )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV9Application = aP1_Application;
         this.AV14GAMOAuthType = aP2_GAMOAuthType;
         this.AV13GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context) ;
         initialize();
         ExecutePrivate();
         aP3_GAMApplicationValidScopes_SDT=this.AV13GAMApplicationValidScopes_SDT;
      }

      /// <summary>
      /// Function-style wrapper around execute; the out argument lands in an otherwise unused
      /// field, and the same result object is returned.
      /// </summary>
      public SdtGAMApplicationValidScopes_SDT executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                          SdtApplicationSDT aP1_Application ,
                                                          string aP2_GAMOAuthType )
      {
         execute(aP0_CacheRepository, aP1_Application, aP2_GAMOAuthType, out aP3_GAMApplicationValidScopes_SDT);
         return AV13GAMApplicationValidScopes_SDT ;
      }

      /// <summary>
      /// Same field setup as execute, but the run is started through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 string aP2_GAMOAuthType ,
                                 out SdtGAMApplicationValidScopes_SDT aP3_GAMApplicationValidScopes_SDT )
      {
         this.AV11CacheRepository = aP0_CacheRepository;
         this.AV9Application = aP1_Application;
         this.AV14GAMOAuthType = aP2_GAMOAuthType;
         this.AV13GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context) ;
         SubmitImpl();
         aP3_GAMApplicationValidScopes_SDT=this.AV13GAMApplicationValidScopes_SDT;
      }

      protected override void ExecutePrivate( )
      {
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            if ( new SdtLog(context).isdebugenabled())
            {
               AV17GAMDictionary = new SdtGAMDictionary(context);
               AV17GAMDictionary.set("Parm1", AV11CacheRepository.gxTpr_Id );
               AV17GAMDictionary.set("Parm2", AV9Application );
               AV17GAMDictionary.set("Parm3", AV14GAMOAuthType );
               new SdtLog(context).write("Start_Method", "$genexus.security.api."+AV18Pgmname, (short)(5), AV17GAMDictionary.tojsonstring());
            }
         }
         // Marks the result as computed even when no scope flag ends up true.
         AV13GAMApplicationValidScopes_SDT.gxTpr_Validatedscopes = true;
         // Type "v10" grants user data unconditionally. The per-flag checks below match only "web"
         // or "v20", so for "v10" or any other type those flags stay false.
         if ( StringUtil.StrCmp(AV14GAMOAuthType, "v10") == 0 )
         {
            AV13GAMApplicationValidScopes_SDT.gxTpr_Gam_user_data = true;
         }
         else if ( (StringUtil.StrCmp(AV14GAMOAuthType, "web") == 0) && AV9Application.gxTpr_Clientallowgetuserdata || (StringUtil.StrCmp(AV14GAMOAuthType, "v20") == 0) && AV9Application.gxTpr_Clientallowgetuserdatarest )
         {
            AV13GAMApplicationValidScopes_SDT.gxTpr_Gam_user_data = true;
         }
         // Each of these checks reads as (web and the plain flag) or (v20 and the matching "rest"
         // flag), because && binds tighter than ||. Web uses the non-rest settings and v20 uses
         // the rest ones.
         if ( (StringUtil.StrCmp(AV14GAMOAuthType, "web") == 0) && AV9Application.gxTpr_Clientallowgetuseradditionaldata || (StringUtil.StrCmp(AV14GAMOAuthType, "v20") == 0) && AV9Application.gxTpr_Clientallowgetuseradditionaldatarest )
         {
            AV13GAMApplicationValidScopes_SDT.gxTpr_Gam_user_additional_data = true;
         }
         if ( (StringUtil.StrCmp(AV14GAMOAuthType, "web") == 0) && AV9Application.gxTpr_Clientallowgetuserroles || (StringUtil.StrCmp(AV14GAMOAuthType, "v20") == 0) && AV9Application.gxTpr_Clientallowgetuserrolesrest )
         {
            AV13GAMApplicationValidScopes_SDT.gxTpr_Gam_user_roles = true;
         }
         if ( (StringUtil.StrCmp(AV14GAMOAuthType, "web") == 0) && AV9Application.gxTpr_Clientallowgetsessioninitialproperties || (StringUtil.StrCmp(AV14GAMOAuthType, "v20") == 0) && AV9Application.gxTpr_Clientallowgetsessioninitialpropertiesrest )
         {
            AV13GAMApplicationValidScopes_SDT.gxTpr_Session_initial_prop = true;
         }
         if ( (StringUtil.StrCmp(AV14GAMOAuthType, "web") == 0) && AV9Application.gxTpr_Clientallowgetsessionapplicationdata || (StringUtil.StrCmp(AV14GAMOAuthType, "v20") == 0) && AV9Application.gxTpr_Clientallowgetsessionapplicationdatarest )
         {
            AV13GAMApplicationValidScopes_SDT.gxTpr_Session_app_data = true;
         }
         // For a type other than "web" or "v20", neither branch runs and the additional-scope
         // string keeps the empty value that initialize gave it.
         if ( StringUtil.StrCmp(AV14GAMOAuthType, "web") == 0 )
         {
            AV8AppAdditionalScope = AV9Application.gxTpr_Clientallowadditionalscope;
         }
         else if ( StringUtil.StrCmp(AV14GAMOAuthType, "v20") == 0 )
         {
            AV8AppAdditionalScope = AV9Application.gxTpr_Clientallowadditionalscoperest;
         }
         // Example: "OpenID + orders" splits into "OpenID " and " orders". After trimming and
         // lower-casing, the first piece sets Openid and "orders" becomes a custom scope.
         AV10aScopes = GxRegex.Split(AV8AppAdditionalScope,"\\+");
         // The collection is read with 1-based positions, so the loop runs from 1 through Count
         // inclusive.
         AV15i = 1;
         while ( AV15i <= AV10aScopes.Count )
         {
            // Because of this normalisation, matching ignores case and surrounding spaces, and
            // custom scopes are stored lower-cased.
            AV16ScopeReceived = StringUtil.Lower( StringUtil.Trim( AV10aScopes.GetString(AV15i)));
            if ( StringUtil.StrCmp(AV16ScopeReceived, "openid") == 0 )
            {
               AV13GAMApplicationValidScopes_SDT.gxTpr_Openid = true;
            }
            else
            {
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            AV15i = (short)(AV15i+1);
         }
         if ( AV11CacheRepository.gxTpr_Enabletracing > 0 )
         {
            if ( new SdtLog(context).isdebugenabled())
            {
               AV17GAMDictionary = new SdtGAMDictionary(context);
               AV17GAMDictionary.set("GAMApplicationValidScopes_SDT", AV13GAMApplicationValidScopes_SDT);
               new SdtLog(context).write("End_Method", "$genexus.security.api."+AV18Pgmname, (short)(5), AV17GAMDictionary.tojsonstring());
            }
         }
         cleanup();
      }

      /// <summary>
      /// Appends the current AV16ScopeReceived as a new custom item with Access true. A fresh item
      /// is created on each call so earlier entries are not overwritten, and a repeated scope name
      /// is added again because nothing checks for duplicates.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDCUSTOMSCOPE' Routine */
         returnInSub = false;
         AV12CustomScope = new SdtGAMApplicationValidScopes_SDT_CustomItem(context);
         AV12CustomScope.gxTpr_Scope = AV16ScopeReceived;
         AV12CustomScope.gxTpr_Access = true;
         AV13GAMApplicationValidScopes_SDT.gxTpr_Custom.Add(AV12CustomScope, 0);
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run (IsMain), then ends the
      /// procedure through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Resets every working field so a reused instance starts empty; AV18Pgmname is the name that
      /// appears in the trace log entries.
      /// </summary>
      public override void initialize( )
      {
         AV13GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
         AV17GAMDictionary = new SdtGAMDictionary(context);
         AV18Pgmname = "";
         AV8AppAdditionalScope = "";
         AV10aScopes = new GxSimpleCollection<string>();
         AV16ScopeReceived = "";
         AV12CustomScope = new SdtGAMApplicationValidScopes_SDT_CustomItem(context);
         AV18Pgmname = "GAMApplicationBuildScopes";
         /* GeneXus formulas. */
         AV18Pgmname = "GAMApplicationBuildScopes";
      }

      private short AV15i ;
      private string AV14GAMOAuthType ;
      private string AV18Pgmname ;
      private bool returnInSub ;
      private string AV8AppAdditionalScope ;
      private string AV16ScopeReceived ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtApplicationSDT AV9Application ;
      private SdtGAMApplicationValidScopes_SDT AV13GAMApplicationValidScopes_SDT ;
      private SdtGAMDictionary AV17GAMDictionary ;
      private GxSimpleCollection<string> AV10aScopes ;
      private SdtGAMApplicationValidScopes_SDT_CustomItem AV12CustomScope ;
      private SdtGAMApplicationValidScopes_SDT aP3_GAMApplicationValidScopes_SDT ;
   }

}
