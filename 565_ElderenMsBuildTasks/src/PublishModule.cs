/*
 * Publishes a module to Server. The source is either a module from the design model found by name,
 * or an already packaged file given by OpcFile. Arguments are validated first, and the task
 * proceeds only when they pass and KB is non-null; with valid arguments and a null KB it returns
 * true without publishing. ModuleName takes precedence over OpcFile. Errors and exceptions set the
 * result to false, and the output section is closed with that result.
 */
using System;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
    public class PublishModule : JalnoraTask
    {
        /// <summary>
        /// None of these parameters carries [Required]; ValidateArguments enforces the rules at run
        /// time instead.
        /// </summary>
        public string ModuleName { get; set; }
        public string OpcFile { get; set; }
        public string Server { get; set; }
        public string User { get; set; }
        public string Password { get; set; }

        public override bool Execute()
        {
            bool result = ValidateArguments();

            if (result && KB != null)
            {
                const string OUTPUT_NAME = "Publish Module Task";

                OutputSubscribe();
                try
                {
                    CommonServices.Output.StartSection(OUTPUT_NAME, Messages.PublishModuleTask);

                    // A named module wins, and OpcFile is not used on this path, which matches the
                    // warning issued by ValidateArguments.
                    if (!string.IsNullOrEmpty(ModuleName))
                    {
                        var module = ObjectNameHelper.Get(KB.DesignModel, KBObjectClasses.Module, ModuleName) as Module;
                        if(module == null)
                        {
                            CommonServices.Output.AddErrorLine(Messages.FormatGTM0084_PublishingUnknownModule(ModuleName));
                            result = false;
                        }
                        else
                        {
                            result = BLServices.ModuleManager.Publish(module, Server);
                        }
                    }
                    else if (!string.IsNullOrWhiteSpace(User) && !string.IsNullOrWhiteSpace(Password))
                    {
                        result = BLServices.ModuleManager.Publish(OpcFile, Server, User, Password);
                    }
                    else
                    {
                        result = BLServices.ModuleManager.Publish(OpcFile, Server);
                    }
                }
                catch (Exception e)
                {
                    CommonServices.Output.AddErrorLine(e);
                    result = false;
                }
                finally
                {
                    CommonServices.Output.EndSection(OUTPUT_NAME, Messages.PublishModuleTask, result);
                    OutputUnsubscribe();
                }
            }

            return result;
        }

        /// <summary>
        /// Runs before OutputSubscribe and outside any section. At least one of ModuleName or
        /// OpcFile must be set, and setting both only warns. Server is always required. Every check
        /// runs, so both errors can be reported together.
        /// </summary>
        bool ValidateArguments()
        {
            bool result = true;
            if (string.IsNullOrEmpty(ModuleName) && string.IsNullOrEmpty(OpcFile))
            {
                CommonServices.Output.AddErrorLine(Messages.FormatGTM0036_TaskRequiresParameterValueBetweenTwo("PublishModule", "ModuleName", "OpcFile"));
                result = false;
            }
            else if(!string.IsNullOrEmpty(ModuleName) && !string.IsNullOrEmpty(OpcFile))
            {
                CommonServices.Output.AddWarningLine(Messages.FormatGTM0037_TaskIgnoresParameterValueBetweenTwo("PublishModule", "ModuleName", "OpcFile"));
            }

            if (string.IsNullOrEmpty(Server))
            {
                CommonServices.Output.AddErrorLine(Messages.FormatGTM0035_TaskRequiresParameterValue("PublishModule", "Server"));
                result = false;
            }

            return result;
        }
    }
}
