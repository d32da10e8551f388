/*
 * Extends the cached tree-node info for a query node with slots for the query and its info; both
 * start null.
 */
using Jalnora.GXquery.API;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
	public class GXqueryQueryNodeCachedInfo : GXqueryNodeCachedInfo
	{
		public GXqueryQueryNodeCachedInfo(GXqueryQueriesTreeNode queryNode)
			: base(queryNode)
		{
		}

		public GXqueryQuery Query { get; set; }
		public GXqueryQueryInfo QueryInfo { get; set; }
	}
}
