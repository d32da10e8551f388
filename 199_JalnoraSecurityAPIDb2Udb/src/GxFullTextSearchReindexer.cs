/*
 * Rebuilds the full-text search index for a fixed list of entity transactions, one after another,
 * using a single caller-supplied context. For each entity, the static Reindex method builds that
 * entity's SDT wrapper around the IGxContext, gets the wrapper's transaction, and calls Reindex on
 * it. The blocks run strictly in source order with no exception handling, so an exception in one
 * block stops every later entity from being reindexed. The class keeps no state between calls and
 * needs no setup call first.
 */
using GeneXus.Application;

namespace Jalnora.Security.API.Db2Udb
{
	/// <summary>
	/// The class has only a static entry point, so nothing needs to be instantiated before calling
	/// it.
	/// </summary>
	public class GxFullTextSearchReindexer
	{
		/// <summary>
		/// Expects a context the caller has already set up; the same instance goes to every wrapper
		/// below, so every reindex sees the same context object.
		/// </summary>
		public static int Reindex(IGxContext context)
		{
			{
				// Each entity gets its own brace-delimited scope so the names sdt, transaction and
				// success can be redeclared in every block; the variable is typed as
				// GxSilentTrnSdt, which each Sdt class here is assignable to.
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtUserAppPrm(context);
				// Reindex is called on the transaction that getTransaction returns, not on the
				// wrapper itself.
				var transaction = sdt.getTransaction();
				// The boolean result stays in this block's local and is not combined with the
				// others, so a false here does not change what the method returns.
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtOauthGrantUserApp(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppPrmTokenType(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtRepositoryCountry(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtRepositoryQuestionUser(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtCountry(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppPrmMemPrm(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppMenuOption(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppPermission(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppMenu(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppEnvironment(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtOperatingSystem(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtUserMemAppRole(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppRole(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtRoleAppTypePrm(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtUserRepository(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAuthenticationType(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppTypePrmMemPrm(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppType(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppTypeAction(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppTypeResource(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtRoleAppPrm(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtAppTypePermission(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtApplication(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtRepositoryConnection(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtRepository(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtBrowser(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtUserMemRole(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtUserHisPwd(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				// To add an entity, copy one of these three-line blocks with its own Sdt class;
				// where it sits in the sequence decides when it is reindexed relative to the rest.
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtUser(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtSysPar(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtSecurityPolicy(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtRoleMemRole(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			{
				// This is the last entity; once its Reindex returns, control goes straight to the
				// return.
				GeneXus.Utils.GxSilentTrnSdt sdt = new SdtRole(context);
				var transaction = sdt.getTransaction();
				bool success = transaction.Reindex();
			}
			// The method returns 1 whenever all blocks complete, whatever each Reindex call
			// reported, so callers cannot learn per-entity outcomes from it.
			return 1;
		}
	}
}
