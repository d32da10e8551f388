/*
 * Produces SQL text for a list of queries by handing them to QuerySQLSentencePart, after first
 * warning in the output pane when a reorganization is pending.
 */
using Jalnora.Architecture.Common;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Packages.Patterns;
using Jalnora.GXplorer.Common.Resources;

namespace Jalnora.GXplorer.Common.Handlers
{
    public class BuildEventHandler : BuildEventHandlerBase
    {
        public BuildEventHandler(KBModel model):base(model) {}
        public BuildEventHandler(KBModel model, string path, string nameSpace):base(model, path, nameSpace) {}

        protected override void GetSQLSentences(List<QueryObject> queries, out int cantQueriesCalculated)
        {
            // Only the first query is checked. An empty list skips the warning but is still passed
            // on.
            if(queries.Count>0 && queries[0].reorgPending())
            {
                CommonServices.Output.AddWarningLine(Messages.QueryReorgPending);
                CommonServices.Output.Show();
            }
            QuerySQLSentencePart.GetSQLSentences(queries, out cantQueriesCalculated);
        }
    }
}
