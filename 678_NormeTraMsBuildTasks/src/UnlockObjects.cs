using System;
using Jalnora.Architecture.Common;
using System.Collections.Generic;
using System.Linq;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;
using Elderen.MsBuild.Tasks;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Udm.Framework;

namespace NormeTra.MsBuild.Tasks
{
    /// <summary>
    /// Represents a MSBuild task that unlocks objects and models on the NormeTra.
    /// </summary>
    public class UnlockObjects : NormeTraTask
    {
        private const string c_Output = "UnlockObjects";
        private const string c_Section = "Unlock Objects";

        /// <summary>
        /// Gets or sets the list of objects and/or models to be unlocked.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> representing the list of object and/or model names.
        /// </value>
        [Required]
        public string Objects { get; set; }

        /// <summary>
        /// When overridden in a derived class, executes the task.
        /// </summary>
        /// <returns>
        /// true if the task successfully executed; otherwise, false.
        /// </returns>
        public override bool Execute()
        {
            // Stays false when no KB is open, so the task reports failure without opening any
            // output section.
            bool success = false;
            if (KB != null)
            {
                InitializeTask();
                CommonServices.Output.SelectOutput(c_Output);
                CommonServices.Output.StartSection(c_Output, c_Section, c_Section);
                try
                {
                    // The names are resolved against Model, so objects that exist only in other
                    // models of the KB are not found here.
                    List<EntityKey> entitiesToLock = ObjectNameListHelper.GetObjects(Model, Objects).Select(obj => obj.Key).ToList();
                    success = BLServices.TeamDevClient.UnlockKbObject(Model, entitiesToLock, ServerUserName, ServerPassword);
                }
                catch (Exception e)
                {
                    // Errors are written to the output instead of being rethrown, so a failing
                    // unlock shows as a false result rather than an exception in MSBuild.
                    CommonServices.Output.AddErrorLine(e);
                }
                finally
                {
                    // EndSection runs even after an exception so the section opened above is
                    // always closed, with success still false on that path.
                    CommonServices.Output.EndSection(c_Output, c_Section, c_Section, success);
                    CommonServices.Output.UnselectOutput(c_Output);
                    OutputUnsubscribe();
                }
            }
            return success;
        }
    }
}
