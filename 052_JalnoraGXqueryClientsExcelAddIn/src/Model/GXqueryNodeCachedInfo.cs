/*
 * Wraps a queries-tree node together with a flag that callers set once extra details for the node
 * have been loaded.
 */
using Jalnora.GXquery.API;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Model
{
    public class GXqueryNodeCachedInfo
    {
        #region Constructors

        public GXqueryNodeCachedInfo(GXqueryQueriesTreeNode queryNode) {
            QueryNode = queryNode;
        }

        #endregion

        #region Properties

        public GXqueryQueriesTreeNode QueryNode { get; private set; }
        public bool LoadedInternalInfo { get; set; }

        #endregion
    }
}
