/*
 * Rebuilds full-text search indexes for the security API's entities by working through a fixed
 * list of generated entity types one after another. For each type it creates an instance bound to
 * the caller's context, gets that instance's silent transaction object, and calls Reindex on it.
 * Every entity is built from the one IGxContext passed in, so the whole pass uses whatever state
 * that context carries. The calls run strictly in sequence with no error handling, so an exception
 * from any entity ends the pass and the later entities are not reached.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.SearchEngine;
using System.ServiceModel;

namespace Jalnora.Security.API.Informix
{
	/// <summary>
	/// Holds no state, and its one static method is the entry point for a complete reindex.
	/// </summary>
	public class GxFullTextSearchReindexer
	{
		/// <summary>
		/// The caller must supply a usable context, because every entity is constructed from it.
		/// The method returns 1 once all thirty-four entities have been processed, whatever each
		/// Reindex call reported.
		/// </summary>
		public static int Reindex(IGxContext context)
		{
			// Declared as the shared base type so that each specific entity class can be assigned
			// to it in turn and handled the same way.
			GxSilentTrnSdt entity;

			// Each four-line block repeats the same steps for one entity: build it with the
			// context, take its transaction, then reindex. Adding an entity means copying one
			// block.
			entity = new Jalnora.Security.API.Informix.SdtUserAppPrm(context);
			IGxSilentTrn trn = entity.getTransaction() ;
			// A false result here does not stop the sequence, because the next block runs anyway
			// and replaces this value.
			bool reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtOauthGrantUserApp(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppPrmTokenType(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtRepositoryCountry(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtRepositoryQuestionUser(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtCountry(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppPrmMemPrm(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppMenuOption(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppPermission(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppMenu(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppEnvironment(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtOperatingSystem(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtUserMemAppRole(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppRole(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtRoleAppTypePrm(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtUserRepository(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAuthenticationType(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppTypePrmMemPrm(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppType(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppTypeAction(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppTypeResource(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtRoleAppPrm(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtAppTypePermission(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtApplication(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtRepositoryConnection(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtRepository(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtBrowser(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtUserMemRole(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtUserHisPwd(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtUser(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtSysPar(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtSecurityPolicy(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			entity = new Jalnora.Security.API.Informix.SdtRoleMemRole(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();

			// This is the last entity in the fixed order. The blocks run top to bottom, so it is
			// reindexed only if every earlier call returned without throwing.
			entity = new Jalnora.Security.API.Informix.SdtRole(context);
			trn = entity.getTransaction() ;
			reindexed = trn.Reindex();
			// The constant 1 is returned on every path that reaches this point. Failures show up
			// only as exceptions, never as a different return value.
			return 1 ;
		}

	}

}
