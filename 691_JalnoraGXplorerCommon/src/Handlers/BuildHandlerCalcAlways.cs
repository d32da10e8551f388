/*
 * Build handler that computes and stores SQL sentences for every query it receives, writing a
 * start line, then either a success line or the exception message, to the common output.
 */
using Jalnora.Architecture.Common;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.GXplorer.Common.Resources;
using System;

namespace Jalnora.GXplorer.Common.Handlers
{
    public class BuildHandlerCalcAlways : BuildEventHandlerBase
    {
		public BuildHandlerCalcAlways(KBModel model) :
            base(model)
        {
        }

        protected override void GetSQLSentences(List<QueryObject> queries, out int cantQueriesCalculated)
        {
            CommonServices.Output.AddLine(Messages.SentSpecStarted);
            // Set before the try so the out parameter is always assigned. It reports every query
            // as calculated even when the calculation throws.
            cantQueriesCalculated = queries.Count;
            try
            {
                List<string> filesToCompileInSeparatedWorkers;
                List<Jalnora.Elderen.Common.Entities.GxDataStore> workers;
                List<string> tempFilesCompilation;
                // An exception from this call is written as an error line and does not propagate
                // to the caller, so no success line appears in that case.
                QuerySQLSentencePart.CalculateAndUpdateSQLSentences(queries, out filesToCompileInSeparatedWorkers, out workers, out tempFilesCompilation);
                CommonServices.Output.AddLine(Messages.SQLSentenceSucessFull);
            }
            catch (Exception e)
            {
                CommonServices.Output.AddErrorLine(e.Message);
            }
        }
    }
}
