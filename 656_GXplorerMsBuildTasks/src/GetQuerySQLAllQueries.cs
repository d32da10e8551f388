/*
 * Supplies the SQL sentences for the base task by calling QuerySQLSentencePart.GetSQLSentences on
 * the query list and discarding the count of queries it reports as calculated. The base class
 * pairs the returned list with the queries by position, so the order must match.
 */
using System.Collections.Generic;
using Jalnora.Common.Framework;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Services;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using Jalnora.GXplorer.Common.Services;
using Jalnora.GXplorer.Common.Handlers;
using GXplorer.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace GXplorer.MsBuild.Tasks
{
    public class GetQuerySQLAllQueries : GetQuerySQLAllQueriesBase
    {
        protected override List<string> GetSQLSentences(List<QueryObject> queries)
        {
            return QuerySQLSentencePart.GetSQLSentences(queries, out int cantQueriesCalculated);
        }
    }
}
