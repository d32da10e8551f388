/*
 * Triggers a full-text reindex across the security model's business components and exposes this
 * code's namespace name as a constant string. The reindexer builds a new component for each entity
 * from the caller's context, takes its transaction and asks it to reindex, one after another in a
 * fixed sequence. The context is the only thing the calls share.
 */
using System.Resources;

using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Db;


namespace Jalnora.Security.API.Oracle
{
	#region Actions

	#region Full text Search

	#region ReIndex
	
	public class GxFullTextSearchReindexer
	{
		#region Reindexables

		/// <summary>
		/// Reindexes each listed entity in order. The calls are sequential with no handling around
		/// them, so an exception thrown by one stops every later entity from being reindexed.
		/// </summary>
		public static int Reindex(IGxContext context)
		{
            new SdtUserAppPrm(context).getTransaction().Reindex();
            new SdtOauthGrantUserApp(context).getTransaction().Reindex();
            new SdtAppPrmTokenType(context).getTransaction().Reindex();
            new SdtRepositoryCountry(context).getTransaction().Reindex();
            new SdtRepositoryQuestionUser(context).getTransaction().Reindex();
            new SdtCountry(context).getTransaction().Reindex();
            new SdtAppPrmMemPrm(context).getTransaction().Reindex();
            new SdtAppMenuOption(context).getTransaction().Reindex();
            new SdtAppPermission(context).getTransaction().Reindex();
            new SdtAppMenu(context).getTransaction().Reindex();
            new SdtAppEnvironment(context).getTransaction().Reindex();
            new SdtOperatingSystem(context).getTransaction().Reindex();
            new SdtUserMemAppRole(context).getTransaction().Reindex();
            new SdtAppRole(context).getTransaction().Reindex();
            new SdtRoleAppTypePrm(context).getTransaction().Reindex();
            new SdtUserRepository(context).getTransaction().Reindex();
            new SdtAuthenticationType(context).getTransaction().Reindex();
            new SdtAppTypePrmMemPrm(context).getTransaction().Reindex();
            new SdtAppType(context).getTransaction().Reindex();
            new SdtAppTypeAction(context).getTransaction().Reindex();
            new SdtAppTypeResource(context).getTransaction().Reindex();
            new SdtRoleAppPrm(context).getTransaction().Reindex();
            new SdtAppTypePermission(context).getTransaction().Reindex();
            new SdtApplication(context).getTransaction().Reindex();
            new SdtRepositoryConnection(context).getTransaction().Reindex();
            new SdtRepository(context).getTransaction().Reindex();
            new SdtBrowser(context).getTransaction().Reindex();
            new SdtUserMemRole(context).getTransaction().Reindex();
            new SdtUserHisPwd(context).getTransaction().Reindex();
            new SdtUser(context).getTransaction().Reindex();
            new SdtSysPar(context).getTransaction().Reindex();
            new SdtSecurityPolicy(context).getTransaction().Reindex();
            new SdtRoleMemRole(context).getTransaction().Reindex();
            new SdtRole(context).getTransaction().Reindex();

			// The result is a constant 1 whatever the individual reindex calls did, so callers
			// cannot use it to detect partial work.
			return 1;

		}
		#endregion
	}

	#endregion

	#endregion

	#endregion

    public class BeldeLiaInfoProvider
    {
        #region Properties

        /// <summary>
        /// Returns a hard-coded literal that matches the declared namespace. It is not derived from
        /// the type, so renaming the namespace means changing this string by hand.
        /// </summary>
        public static string GetNamespaceName()
        {
            return "Jalnora.Security.API.Oracle";
        }
        #endregion
    }

}
