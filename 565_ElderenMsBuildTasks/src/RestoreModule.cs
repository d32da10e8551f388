/*
 * Restores modules of the KB design model through ModuleManager.Restore. When ModuleName is set,
 * the named module is passed; when it is empty, null is passed as the module. A named module that
 * cannot be found logs an error and the restore is skipped. A null KB returns true without doing
 * anything. Exceptions set the result to false, and the section is closed with it.
 */
using System;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;

namespace Elderen.MsBuild.Tasks
{
    public class RestoreModule : JalnoraTask
    {
        public string ModuleName { get; set; }

        public override bool Execute()
        {
            bool success = true;

            if (KB != null)
            {
                const string OUTPUT_NAME = "Restore Module Task";

                OutputSubscribe();
                try
                {
                    CommonServices.Output.StartSection(OUTPUT_NAME, Messages.RestoreModuleTask);

                    // Stays null when ModuleName is empty, and that null is what Restore receives.
                    Module module = null;
                    if (!string.IsNullOrEmpty(ModuleName))
                    {
                        module = ObjectNameHelper.Get(KB.DesignModel, KBObjectClasses.Module, ModuleName) as Module;

                        if (module == null)
                        {
                            CommonServices.Output.AddErrorLine(Messages.FormatGTM0092_CannotFindModuleToRestore(ModuleName));
                            success = false;
                        }
                    }

                    // && short-circuits, so Restore is not called once the module lookup has
                    // already failed.
                    success = success && BLServices.ModuleManager.Restore(KB.DesignModel, module);
                }
                catch (Exception e)
                {
                    CommonServices.Output.AddErrorLine(e);
                    success = false;
                }
                finally
                {
                    CommonServices.Output.EndSection(OUTPUT_NAME, Messages.RestoreModuleTask, success);
                    OutputUnsubscribe();
                }
            }

            return success;
        }
    }
}
