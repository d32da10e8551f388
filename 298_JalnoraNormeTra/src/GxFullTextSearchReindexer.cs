/*
 * Rebuilds the full-text search index for four business-component types in a fixed order. For each
 * type it builds a new instance on the given context, asks it for its silent transaction and calls
 * Reindex on that transaction.
 */
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using Jalnora.NormeTra;
namespace Jalnora.NormeTra
{
	public class GxFullTextSearchReindexer
	{
      public static int Reindex (  IGxContext context )
      {
         GxSilentTrnSdt AV2;
         IGxSilentTrn Trn;
         bool success;
         // Only the context is needed for each step, and AV2 and Trn are reassigned for the next
         // type straight after each Reindex call.
         AV2 = new SdtKBCatalog(context);
         Trn = AV2.getTransaction();
         success = Trn.Reindex();
         AV2 = new SdtActivityLog(context);
         Trn = AV2.getTransaction();
         success = Trn.Reindex();
         AV2 = new SdtFavoritesKnowledgeBases(context);
         Trn = AV2.getTransaction();
         success = Trn.Reindex();
         AV2 = new SdtUserPreferences(context);
         Trn = AV2.getTransaction();
         success = Trn.Reindex();
         return 1 ;
      }

	}

}
