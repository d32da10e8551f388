/*
 * Runs a text query through a Searcher opened on the knowledge base's index, scoped to one design
 * model; any exception, such as a location without an index, yields an empty result set instead.
 */
using System.Data.SqlClient;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Helpers;
using Lucene.Net.Search;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.WebIdeProxy.Services.Search
{
	public class SearchService
	{
		public SearchResultSet Search(KB kb, string query, int versionid)
		{
            try 
            {				
				// Scopes the search to the design model of the given version.
				return Searchers.GetSearcher(kb.Location).Search(query, kb.GetVersion(versionid).DesignModel.InnerModel);
			}
			catch
			{
				return new SearchResultSet();
			}
		}

        public SearchResultSet Search(KBModel model, string query)
        {
            try
            {
                return Searchers.GetSearcher(model.KB.Location).Search(query, model);
            }
            catch
            {
                return new SearchResultSet();
            }
        }
	}
}
