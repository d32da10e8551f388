using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NormeTra.MsBuild.Tasks
{
    /// <summary>
    /// Steal Locks From KB
    /// </summary>
    public class StealLocks : NormeTraTask
    {
        #region Input

        /// <summary>
        /// Gets or sets the name of the objects to Steal Locked from the Server
        /// </summary>
        [Required]
        public string Objects { get; set; }
        #endregion

        const string c_Output = "StealLocks";
        const string c_Section = "Steal Locks";
        /// <summary>
        /// When overridden in a derived class, executes the task.
        /// </summary>
        /// <returns>
        /// true if the task successfully executed; otherwise, false.
        /// </returns>
        public override bool Execute()
        {
            // ok stays false if the KB is missing or any step throws, so the build sees a failure.
            bool ok = false;

            if (KB != null)
            {
                InitializeTask();
                CommonServices.Output.SelectOutput(c_Output);
                CommonServices.Output.StartSection(c_Output, c_Section, c_Section);
                try
                {
                    // The Objects text is resolved against the model and only the entity keys are
                    // passed to the server.
                    List<EntityKey> objectsToProcess = ObjectNameListHelper.GetObjects(Model, Objects).Select(obj => obj.Key).ToList();

                    // The server credentials of this task are sent with the request, so the locks
                    // are taken over under that user.
                    ok = BLServices.TeamDevClient.StealLockKbObject(this.Model, objectsToProcess, ServerUserName, ServerPassword);
                }
                catch (Exception ex)
                {
                    CommonServices.Output.AddErrorLine(ex);
                }
                finally
                {
                    CommonServices.Output.EndSection(c_Output, c_Section, c_Section, success: ok);
                    CommonServices.Output.UnselectOutput(c_Output);
                    OutputUnsubscribe();
                }
            }
            return ok;
        }
    }
}
