/*
 * Makes the named environment the user's active target model. Execute finds the environment among
 * the KB version's environment models, ignoring case. It clears the design model's target and sets
 * the user's target to that environment and its design model, then saves the user settings. An
 * unknown name logs an error and returns false.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Linq;

namespace Elderen.MsBuild.Tasks
{
    public class SetActiveEnvironment : JalnoraTask
    {

        [Required]
        public string EnvironmentName { get; set; }

       
        public override bool Execute()
        {
            // Starts true, so when KB is null the task succeeds without any output.
            bool result = true;

            if (KB != null)
            {
                OutputSubscribe();
                try
                {
                    CommonServices.Output.StartSection("Set Active Environment", Messages.SetActiveEnvironment);

                    // The name match uses invariant culture and ignores case, and the first match
                    // wins.
                    KBModel environment = KB.DesignModel.KBVersion.Environment.Models.FirstOrDefault(env => string.Equals(env.Name, EnvironmentName, StringComparison.InvariantCultureIgnoreCase));

                    if (environment != null)
                    {
                        // The design model's target is cleared first, and the new target is then
                        // set through the user object together with the environment's design
                        // model.
                        KB.DesignModel.Environment.TargetModel = null;
                        KB.User.SetTargetModel(environment.GetDesignModel(), environment);
                        // Saving the user object persists the new target choice.
                        KB.User.Save();
                    }
                    else
                    {
                        // A name with no matching environment ends the section as failed.
                        CommonServices.Output.AddErrorLine(String.Format(Jalnora.MsBuild.Common.Resources.Messages.Environment_X_DoesNotExist, EnvironmentName));
                        result = false;
                    }
                }
                catch (Exception ex)
                {
                    CommonServices.Output.AddErrorLine(ex);
                    result = false;
                }
                finally
                {
                    CommonServices.Output.EndSection("Set Active Environment", Messages.SetActiveEnvironment, result);
                    OutputUnsubscribe();
                }
            }
            return result;
        }
    }
}
