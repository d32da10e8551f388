/*
 * Reads the name of the design model's current target environment, exposes it as the
 * EnvironmentName output and prints it. ExecuteTask always returns true.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;

namespace Elderen.MsBuild.Tasks
{
    public class GetActiveEnvironment : KBTask
    {
        protected override string Name
        {
            get { return Messages.GetActiveEnvironment; }
        }

        /// <summary>
        /// Stays unset until ExecuteTask runs, and is set only there.
        /// </summary>
        [Output]
        public string EnvironmentName { get; private set; }

        protected override bool ExecuteTask()
        {
            KBModel environment = KB.DesignModel.Environment.TargetModel;
            EnvironmentName = environment.Name;
            CommonServices.Output.AddLine(Messages.FormatDisplayActiveEnvironmentName(EnvironmentName));
            return true;
        }
    }
}
