/*
 * Generates model ini data for the KB, then asks the specifier service for the SQL of the given
 * queries. It writes the first SQL, the first ini line and the first explain plan text as lines
 * prefixed >S, >D and >E. BuildWait creates this task for the Specify build option. Any exception
 * is logged with its stack trace and makes the task fail; with no KB nothing runs and true is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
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
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.SharedMemory;
using Jalnora.Architecture.Common.Services;

using Jalnora.Architecture.Common.Parts;
using Jalnora.Elderen.Common;

using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.MsBuild.Common;
using System.Text;
using Jalnora.Architecture.Common;
using Convert = System.Convert;

namespace GXplorer.MsBuild.Tasks
{
    internal class SpecifierSQLSentence : JalnoraTask
    {
        private int m_ModelId;
        
        private int m_ModelInfoId;

        private List<string> m_Queries;

        /// <summary>
        /// Id of the target model, resolved through GetModel.
        /// </summary>
        public int Model
        {
            set
            {
                m_ModelId = value;
            }
            get
            {
                return m_ModelId;
            }
        }

        /// <summary>
        /// Id of a second model, resolved through GetModel and passed to the service ahead of the
        /// target model.
        /// </summary>
        public int ModelInfo
        {
            set
            {
                m_ModelInfoId = value;
            }
            get
            {
                return m_ModelInfoId;
            }
        }

        [Required]
        public List<String> Queries
        {
            set
            {
                m_Queries = value;
            }
            get
            {
                return m_Queries;
            }

        }
        /// <summary>
        /// Only index 0 of each output list is written; an empty list makes the indexing throw,
        /// which Execute catches and reports as failure.
        /// </summary>
        private bool Specify()
        {
            KBModel targetModel = GetModel(Model);

            List<string> iniAux=null;
            List<string> sqlWithHandles = null;
            List<string> explainPlanTexts = null;

            GXplorerBLServices.SpecifierService.GetSQLSentences(GetModel(ModelInfo), targetModel, Queries, out sqlWithHandles, out iniAux, out explainPlanTexts);
            // ToBase64String never inserts line breaks, so the encoded SQL always fits on a single
            // output line.
            sqlWithHandles[0] = ToBase64String(sqlWithHandles[0]);
            CommonServices.Output.AddLine(">S" + sqlWithHandles[0]);

            CommonServices.Output.AddLine(">D" + iniAux[0]);
            CommonServices.Output.AddLine(">E" + explainPlanTexts[0]);

            return true;
        }

        /// <summary>
        /// Encodes the string as UTF-16 little-endian, two bytes per char, so str.Length * 2 covers
        /// the whole byte array; for example, "AB" gives bytes 41 00 42 00 and the result
        /// "QQBCAA==".
        /// </summary>
        string ToBase64String(string str)
        {
            return Convert.ToBase64String(System.Text.Encoding.Unicode.GetBytes(str), 0, str.Length * 2);
        }
        
        public override bool Execute()
        {

            bool result = true;
            if (KB != null)
            {
                try
                {
                    OutputSubscribe();
                    
                    // The ini data is generated again before Specify on every execution.
                    new ModelIniGen().Generate(KB);
                    result = this.Specify();

                    
                }
                catch (Exception e) {
                    CommonServices.Output.AddErrorLine(e.Message + "/n" + e.StackTrace);
                    result = false;
                }
                finally
                {

                    OutputUnsubscribe();
                }
            }
            return result;
        }
    }
}
