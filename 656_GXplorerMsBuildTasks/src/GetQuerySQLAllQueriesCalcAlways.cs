/*
 * Supplies the base task's SQL sentences by calling QuerySQLSentencePart.CalculateSQLSentences
 * over all queries and returning only the SQL-with-handles list. The other outputs, namely the ini
 * lines, prolog errors, data stores and explain plan lines, are dropped here, so nothing they
 * report reaches the task output. The base class pairs the returned list with the queries by
 * position.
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
using Jalnora.Elderen.Common.Entities;

namespace GXplorer.MsBuild.Tasks
{
    public class GetQuerySQLAllQueriesCalcAlways : GetQuerySQLAllQueriesBase
    {
        protected override List<string> GetSQLSentences(List<QueryObject> queries)
        {
            List<string> iniAux;
            List<string> prologErrors;
            List<string> sqlsWhitHandles;
            List<GxDataStore> dataStoresOut;
            List<string> explainPlanLines;

            QuerySQLSentencePart.CalculateSQLSentences(queries, out iniAux, out prologErrors, out sqlsWhitHandles, out dataStoresOut, out explainPlanLines);

            return sqlsWhitHandles;
        }
    }
}
