/*
 * Rebuilds the full-text search index for a fixed set of business objects and reports this
 * assembly's namespace. The reindexer walks 34 objects in a set order. For each, it builds the
 * object with the caller's context, takes its silent transaction, and asks that transaction to
 * reindex itself. Every step reuses the same two locals. The only shared input is the context
 * passed in. A small provider class returns the namespace string that all of these types are
 * declared under.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System.Windows.Forms;
using GeneXus.Encryption;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.Services.Protocols;
using GeneXus.Http.Server;
using System.Security.Cryptography;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.XML;
using System.Xml.Schema;
using GeneXus.Search;

namespace Jalnora.Security.API.PostgreSQL
{
	/// <summary>
	/// Holds only a static entry point and no state, so calls share nothing between them except the
	/// context the caller supplies.
	/// </summary>
	public class GxFullTextSearchReindexer
	{
		/// <summary>
		/// Runs one reindex per object, one after another, on the caller's thread with the given
		/// context. Any exception stops the pass, leaving the remaining objects unprocessed.
		/// Otherwise the method returns 1, whatever each Reindex call returned.
		/// </summary>
		public static int Reindex( IGxContext context )
		{
			// Holds the current business object. It is replaced by a new instance at every step,
			// so each object is created fresh from the context.
			GeneXus.Utils.GxSilentTrnSdt obj0 ;
			// Holds the transaction taken from the current object. The Reindex calls go through
			// this interface, so each step runs the same code path.
			GeneXus.Utils.IGxSilentTrn obj1;
			// Receives each Reindex result but is overwritten by the next step and never read.
			// After step 34 it holds only the outcome for SdtRole.
			bool returnInSub = default(bool);
			// The first of 34 steps, each with the same three lines: create the object, get its
			// transaction, reindex. Adding an object to the index means adding another such
			// triple.
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtUserAppPrm(context);
			obj1 = obj0.getTransaction();
			// Returns a bool that is kept only until the next step writes over it, so no step
			// depends on an earlier step's success.
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtOauthGrantUserApp(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppPrmTokenType(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtRepositoryCountry(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtRepositoryQuestionUser(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtCountry(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppPrmMemPrm(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppMenuOption(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppPermission(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppMenu(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppEnvironment(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtOperatingSystem(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtUserMemAppRole(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppRole(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtRoleAppTypePrm(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtUserRepository(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAuthenticationType(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppTypePrmMemPrm(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppType(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppTypeAction(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppTypeResource(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtRoleAppPrm(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtAppTypePermission(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtApplication(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtRepositoryConnection(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtRepository(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtBrowser(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtUserMemRole(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtUserHisPwd(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtUser(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtSysPar(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtSecurityPolicy(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtRoleMemRole(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			// The last step in the fixed order. The order matters only in that an exception in an
			// earlier step keeps this one from running.
			obj0 = new Jalnora.Security.API.PostgreSQL.SdtRole(context);
			obj1 = obj0.getTransaction();
			returnInSub = obj1.Reindex();
			// The constant 1 does not reflect whether any reindex succeeded.
			return 1 ;
		}

	}

}

namespace Jalnora.Security.API.PostgreSQL
{
	/// <summary>
	/// Exposes the namespace of the generated types as a plain string.
	/// </summary>
	public class BeldeLiaInfoProvider
	{
		/// <summary>
		/// Takes no input and has no side effects, so it returns the same value on every call.
		/// </summary>
		public static string GetNamespaceName( )
		{
			// Matches, character for character, the namespace declaration that encloses both
			// classes in this file.
			return "Jalnora.Security.API.PostgreSQL";
		}
	}
}
