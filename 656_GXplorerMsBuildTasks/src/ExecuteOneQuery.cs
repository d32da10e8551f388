/*
 * Looks up a query by name in the KB's design model, calculates its SQL sentence, runs it, and
 * writes the SQL and the result set as XML to the output. The output is nested in three sections:
 * ExecuteOneQuery around SQLSentence around DataSetResult. Each inner section is closed in a
 * finally block before the outer one. The task returns true only once the data set step has run
 * without throwing.
 */
using System;
using System.IO;
using Jalnora.Common.Framework;
using Jalnora.Common.Factory;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Context;
using Jalnora.Common.Framework.Organization;
using Jalnora.Architecture.Common.Services;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using Jalnora.GXplorer.Common.Services;
using Jalnora.GXplorer.Common.Handlers;
using GXplorer.MsBuild.Tasks.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Data;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Objects.Parameters;
using Jalnora.GXplorer.Common.Parts.Base;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Parameters;
using Jalnora.GXplorer.Common.Parts.Base;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.MsBuild.Common;

namespace GXplorer.MsBuild.Tasks
{
    /// <summary>
    /// Execute one query.
    /// </summary>
    public class ExecuteOneQuery : JalnoraTask
    {
        /// <summary>
        /// Backing field for QueryName, which is required, so MSBuild rejects the task before
        /// Execute if it is not given.
        /// </summary>
        private string m_queryname;

        /// <summary>
        /// Target object.
        /// </summary>
        [Required]
        public string QueryName 
        { 
            get
            {
                return m_queryname;
            }
            set
            {
                m_queryname = value;
            }
        }

        /// <summary>
        /// Execute the query and output its SQL sentence and result.
        /// </summary>
        /// <returns>True if success.</returns>
        public override bool Execute()
        {
            bool result = false;
            bool sectionResult = false;
            // With no KB the task writes no output and returns false.
            if (KB != null)
            {
                OutputSubscribe();

                CommonServices.Output.StartSection("ExecuteOneQuery", Messages.ExecuteOneQuery);

                QueryObject query = ObjectHelper.Get(KB.DesignModel, QueryObject.GuidType(), this.QueryName) as QueryObject;
                // A missing query closes the outer section as failed and unsubscribes before
                // returning, because the try blocks below that normally do this are never reached.
                if (query == null)
                {
                    CommonServices.Output.AddErrorLine(Messages.QueryDoesNotExist);
                    CommonServices.Output.EndSection("ExecuteOneQuery", Messages.ExecuteOneQuery, result);
                    OutputUnsubscribe();
                    return false;
                }
                try
                {
                    CommonServices.Output.StartSection("SQLSentence", Messages.SQLSentence);
                    query.LoadVirtualParts();
                    string sql;
                    GxDataStore dstore;
                    string structSql;
                    // Computes the SQL text together with a data store and a structure SQL; only
                    // sql is used afterwards.
                    query.QuerySQLSentencePart.CalculateSQLSentence(out sql, out dstore, out structSql);
                    // sectionResult marks the SQLSentence section successful once the SQL is
                    // calculated, even if running it later fails.
                    sectionResult = true;
                    CommonServices.Output.AddText(sql); 

                    try
                    {
                        CommonServices.Output.StartSection("DataSetResult", Messages.DataSetResult);
                        // Runs the SQL with the columns defined by the query structure. If this
                        // throws, the error is logged and result stays false, so SQLSentence still
                        // ends as successful while the outer section and the return value report
                        // failure.
                        DataSet dsResult = query.QueryPreViewPart.CreateDataSet(sql, query.QueryStructurePart.GetDataColumns());
                        
                        result = true;
                        // result is already true at this point, so a null data set is reported
                        // only through the error line.
                        if (dsResult != null)
                        {
                            // WriteXml serializes the whole data set into the writer, and the text
                            // is then emitted as one block.
                            using (StringWriter stringWriter = new StringWriter())
                            {
                                dsResult.WriteXml(stringWriter);
                                CommonServices.Output.AddText(stringWriter.GetStringBuilder().ToString());
                            }
                        }
                        else
                        {
                            CommonServices.Output.AddErrorLine("General Exception was occurred executing Query");
                        }
                            }
                            catch (Exception e)
                            {
                                CommonServices.Output.AddErrorLine(e.Message);
                            }
                            finally
                            {
                                CommonServices.Output.EndSection("DataSetResult", Messages.DataSetResult, result);
                            }
                        }
                        catch (Exception e)
                        {
                            CommonServices.Output.AddErrorLine(e.Message);
                        }
                        finally
                        {
                            CommonServices.Output.EndSection("SQLSentence", Messages.SQLSentence, sectionResult);
                        }

                // The outer section closes with result, which tracks only the data set step.
                CommonServices.Output.EndSection("ExecuteOneQuery", Messages.ExecuteOneQuery, result);
                OutputUnsubscribe();
            }

            return result;
        }
    }
}
