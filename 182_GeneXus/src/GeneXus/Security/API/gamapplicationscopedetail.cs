/*
 * Builds the detailed OAuth scope string for an application client. ExecutePrivate picks one of
 * two sets of six permission flags on the application object according to the OAuth version and
 * passes them to gambuilddetailedscope. The scope that procedure returns becomes the output. Any
 * version other than "web" or "v20" yields an empty scope.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Security;
using GeneXus.Services;
using System.Xml.Serialization;
using GeneXus.Mail;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class gamapplicationscopedetail : GXProcedure
	{
		public gamapplicationscopedetail( )
		{
			// When run on its own, the procedure owns a fresh context, so IsMain is true and
			// cleanup closes its connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamapplicationscopedetail( IGxContext context )
		{
			// When called from another procedure, it reuses that caller's context. IsMain is
			// false, so cleanup leaves the caller's connections open.
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           string aP2_OauthVersion ,
                           out string aP3_ScopeOUT )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV8Application = aP1_Application;
			this.AV11OauthVersion = aP2_OauthVersion;
			// Cleared before running, so a version that matches neither branch returns an empty
			// string.
			this.AV13ScopeOUT = "" ;
			initialize();
			ExecutePrivate();
			aP3_ScopeOUT=this.AV13ScopeOUT;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 string aP2_OauthVersion )
		{
			// Does the same run as execute, but returns the scope instead of handing it back
			// through an out parameter.
			execute(aP0_CacheRepository, aP1_Application, aP2_OauthVersion, out aP3_ScopeOUT);
			return AV13ScopeOUT ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                  SdtApplicationSDT aP1_Application ,
                                  string aP2_OauthVersion ,
                                  out string aP3_ScopeOUT )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV8Application = aP1_Application;
			this.AV11OauthVersion = aP2_OauthVersion;
			this.AV13ScopeOUT = "" ;
			// Runs through the base SubmitImpl rather than calling initialize and ExecutePrivate
			// directly.
			SubmitImpl();
			aP3_ScopeOUT=this.AV13ScopeOUT;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV11OauthVersion, "web") == 0 )
			{
				GXt_boolean1 = AV14isOK;
				// Version "web" uses the plain client permission flags. The detailed scope and a
				// success flag come back through out parameters.
				new gambuilddetailedscope(context ).execute(  AV8Application.gxTpr_Clientallowgetuserdata,  AV8Application.gxTpr_Clientallowgetuseradditionaldata,  AV8Application.gxTpr_Clientallowgetuserroles,  AV8Application.gxTpr_Clientallowgetsessioninitialproperties,  AV8Application.gxTpr_Clientallowgetsessionapplicationdata,  AV8Application.gxTpr_Clientallowadditionalscope, out  AV10DetailScope, out  GXt_boolean1) ;
				AV14isOK = GXt_boolean1;
			}
			else if ( StringUtil.StrCmp(AV11OauthVersion, "v20") == 0 )
			{
				GXt_boolean1 = AV14isOK;
				// Version "v20" uses the matching *rest flags, passed in the same order.
				new gambuilddetailedscope(context ).execute(  AV8Application.gxTpr_Clientallowgetuserdatarest,  AV8Application.gxTpr_Clientallowgetuseradditionaldatarest,  AV8Application.gxTpr_Clientallowgetuserrolesrest,  AV8Application.gxTpr_Clientallowgetsessioninitialpropertiesrest,  AV8Application.gxTpr_Clientallowgetsessionapplicationdatarest,  AV8Application.gxTpr_Clientallowadditionalscoperest, out  AV10DetailScope, out  GXt_boolean1) ;
				AV14isOK = GXt_boolean1;
			}
			// Example: version "v10" skips both branches, so AV10DetailScope keeps the "" set by
			// initialize and the output is empty.
			AV13ScopeOUT = AV10DetailScope;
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
			AV13ScopeOUT = "";
			AV10DetailScope = "";
		}

		private string AV11OauthVersion ;
		private bool AV14isOK ;
		private bool GXt_boolean1 ;
		private string AV13ScopeOUT ;
		private string AV10DetailScope ;
		private string aP3_ScopeOUT ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtApplicationSDT AV8Application ;
	}

}
