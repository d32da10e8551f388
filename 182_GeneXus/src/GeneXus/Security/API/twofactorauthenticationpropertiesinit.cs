// Written from its callers (182 authenticationtypecustomapi.cs, authenticationtypelocalapi.cs, AuthenticationTypeAPIKeyAPI.cs,
// AuthenticationTypeGAMRemoteRestAPI.cs, authenticationtypewebserviceapi.cs: "default two-factor settings for a new, unnamed
// type on Display"). The tree gives no default but the record's own initial values, so the settings are a new record.
using GeneXus.Application;
using GeneXus.Procedure;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
	public class twofactorauthenticationpropertiesinit : GXProcedure
	{
		public twofactorauthenticationpropertiesinit( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           out SdtTwoFactorAuthenticationSDT aP1_TwoFactorAuthentication )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			initialize();
			ExecutePrivate();
			aP1_TwoFactorAuthentication=this.AV9TwoFactorAuthentication;
		}

		protected override void ExecutePrivate( )
		{
			AV9TwoFactorAuthentication = new SdtTwoFactorAuthenticationSDT(context);
			cleanup();
		}

		public override void cleanup()
		{
			CloseCursors();
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private SdtCacheRepository AV8CacheRepository ;
		private SdtTwoFactorAuthenticationSDT AV9TwoFactorAuthentication ;
	}
}
