/*
 * Updates a named module in the KB design model to the given Version through the module manager
 * and returns its result. With a null KB nothing runs and the task returns true. A null ModuleName
 * returns false before output is subscribed. Exceptions are logged and make the result false, and
 * the section is always closed with the final result.
 */
using Jalnora.Architecture.Common;
using System;
using System.Threading.Tasks;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
    public class UpdateModule : JalnoraTask
    {
        [Required]
        public string ModuleName { get; set; }
        /// <summary>
        /// Optional; it is passed to ModuleManager.Update as given, including when it is null.
        /// </summary>
        public string Version { get; set; }

        public override bool Execute()
        {
            bool result = true;
            if (KB != null)
            {
                if (ModuleName == null)
                    return false;

                const string OUTPUT_NAME = "Update Module Task";

                OutputSubscribe();
                try
                {
                    CommonServices.Output.StartSection(OUTPUT_NAME, Messages.UpdateModuleTask);
                    result = BLServices.ModuleManager.Update(KB.DesignModel, ModuleName, Version);
                }
                catch (Exception e)
                {
                    CommonServices.Output.AddErrorLine(e);
                    result = false;
                }
                finally
                {
                    CommonServices.Output.EndSection(OUTPUT_NAME, Messages.UpdateModuleTask, result);
                    OutputUnsubscribe();
                }
            }
            return result;
        }
    }
}
