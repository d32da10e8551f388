/*
 * Locks the listed objects of the open knowledge base on the team development server with the
 * task's user name and password, and writes its progress to a dedicated output that is selected
 * and released around the work.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using Microsoft.Build.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NormeTra.MsBuild.Tasks
{
    public class LockObjects : NormeTraTask
    {
        private const string c_Output = "LockObjects";
        private const string c_Section = "Lock Objects";
        [Required]
        public string Objects { get; set; }

        public override bool Execute()
        {
            bool executeOk = false;
            // With no KB open, the task does nothing and returns false.
            if (KB != null)
            {
                InitializeTask();

                CommonServices.Output.SelectOutput(c_Output);
                CommonServices.Output.StartSection(c_Output, c_Section, c_Section);

                try
                {
                    // Resolves the Objects text against the model into entities; the result of the
                    // server lock call becomes the task's outcome.
                    List<Entity> entities = ObjectNameListHelper.GetObjects(Model, Objects).Cast<Entity>().ToList();
                    executeOk = BLServices.TeamDevClient.LockKbObject(Model, entities, ServerUserName, ServerPassword);
                }
                catch (Exception ex)
                {
                    // Errors are written to the output and leave executeOk false instead of being
                    // thrown.
                    CommonServices.Output.AddErrorLine(ex);
                }
                finally
                {
                    CommonServices.Output.EndSection(c_Output, c_Section, c_Section, executeOk);
                    CommonServices.Output.UnselectOutput(c_Output);
                    OutputUnsubscribe();
                }
            }

            return executeOk;
        }
    }
}
