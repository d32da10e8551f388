/*
 * Collects every query in the KB's design model, asks a subclass for their SQL sentences, and
 * writes each sentence in its own section named after the query. The subclass must return the
 * sentences in the same order as the queries, because the output loop pairs them by index. With no
 * KB nothing is written and false is returned. Otherwise a failure anywhere turns the result
 * false, while the remaining queries are still written.
 */
using System;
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
using Jalnora.Architecture.Common;

namespace GXplorer.MsBuild.Tasks
{
    public abstract class GetQuerySQLAllQueriesBase : JalnoraTask
    {
        public override bool Execute()
        {
            bool result = false;
            List<QueryObject> queries = new List<QueryObject>();
            List<string> items = new List<string>();
            string sql;
            bool sectionResult = false;

            if (KB != null)
            {
                result = true;
                OutputSubscribe();

                CommonServices.Output.StartSection("Get SQL Sentence All Queries Task", Messages.GetQuerySQLSentenceAllQueriesTask);

                // Virtual parts are loaded for each query before the whole list is handed to
                // GetSQLSentences.
                foreach (QueryObject query in KB.DesignModel.GetObjects<QueryObject>())
                {
                    query.LoadVirtualParts();
                    queries.Add(query);
                }

                try
                {
                    items = GetSQLSentences(queries);
                }
                catch (Exception e)
                {
                    result = false;
                    CommonServices.Output.AddErrorLine(e.Message);
                }

                // If computing the sentences threw, the per-query loop is skipped and only the
                // outer section is closed, marked as failed.
                if (result)
                {
                    int i = 0;
                    foreach (QueryObject query in queries)
                    {
                        try
                        {
                            // Reset for each query so that a failure is reported against that
                            // query's section only.
                            sectionResult = false;
                            CommonServices.Output.StartSection("QueryName: " + query.Name, "QueryName: " + query.Name);
                            // items[i] throws when the subclass returned fewer sentences than
                            // there are queries; for example, 3 queries and 2 sentences fail only
                            // the third section and set result false.
                            sql = items[i];
                            CommonServices.Output.StartSection("SQLSentence", Messages.SQLSentence);
                            CommonServices.Output.AddText(sql);
                            CommonServices.Output.EndSection("SQLSentence", Messages.SQLSentence, true);
                            sectionResult = true;
                        }
                        catch (Exception e)
                        {
                            result = false;
                            CommonServices.Output.AddErrorLine(e.Message);
                        }
                        finally
                        {
                            CommonServices.Output.EndSection("QueryName: " + query.Name, "QueryName: " + query.Name, sectionResult);
                        }
                        i++;
                    }
                }

                CommonServices.Output.EndSection("Get SQL Sentence All Queries Task", Messages.GetQuerySQLSentenceAllQueriesTask, result);

                OutputUnsubscribe();
            }

            return result;
        }
        /// <summary>
        /// Must return one sentence per query, in the order of the list it receives.
        /// </summary>
        protected abstract List<String> GetSQLSentences(List<QueryObject> queries);
    }
}
