/*
 * Runs a build handler over the knowledge base's target model inside one output section and
 * reports either success or the error message; with no KB the task writes nothing and returns
 * false.
 */
using Jalnora.Architecture.Common;
using System;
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

namespace GXplorer.MsBuild.Tasks
{
    public class BuildandDeployGXplorerObjects : JalnoraTask
    {
        public override bool Execute()
        {
            bool result = false;

            if (KB != null)
            {
                OutputSubscribe();

                CommonServices.Output.StartSection("Build Gxplorer Objects Task", Messages.BuildGXplorerObjectsTask);
                try
                {
                    // The handler is bound to the target model taken from the design model's
                    // environment; if Handle(false) throws, the success line is skipped.
                    BuildEventHandlerBase buildHandler = new BuildHandlerCalcAlways(KB.DesignModel.Environment.TargetModel);
                    buildHandler.Handle(false);
                    result = true;
                    CommonServices.Output.AddLine(Messages.BuildGXplorerObjectsSucessFull);
                }
                catch (Exception e)
                {
                    CommonServices.Output.AddErrorLine(e.Message);
                }
                finally
                {
                    // The finally block closes the section with the final result and unsubscribes
                    // output on both the success path and the error path.
                    CommonServices.Output.EndSection("Build Gxplorer Objects Task", Messages.BuildGXplorerObjectsTask, result);
                    OutputUnsubscribe();
                }

            }
            return result;
        }
    }
}
