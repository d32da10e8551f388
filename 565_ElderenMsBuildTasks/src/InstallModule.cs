/*
 * Installs a named module, at an optional Version, into the KB design model. It uses a specific
 * server when ServerId is given and the module manager's lookup by name otherwise. When KB is null
 * nothing runs and the task reports success. A null ModuleName returns false before any output is
 * opened. A false result from the module manager or an exception yields false, and the section is
 * closed with that result.
 */
using Jalnora.Architecture.Common;
using System;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System.Linq;

namespace Elderen.MsBuild.Tasks
{
    public class InstallModule : JalnoraTask
    {
        [Required]
        public string ModuleName { get; set; }
        public string Version { get; set; }

        /// <summary>
        /// Marked obsolete with error: true, so any C# code that references this property does not
        /// compile.
        /// </summary>
        [Obsolete("Deprecated. Ignored; consider use UpdateModuleTask to update a given module to a newer version.", error: true)]
        public bool OnlyIfNewer { get; set; }

        public string ServerId { get; set; }

        public override bool Execute()
        {
            bool result = true;
            if (KB != null)
            {
                if (ModuleName == null)
                    return false;

                const string OUTPUT_NAME = "Import Module Task";

                OutputSubscribe();
                try
                {
                    CommonServices.Output.StartSection(OUTPUT_NAME, Messages.ImportModuleTask);
                    if (ServerId != null)
                    {
                        // ServerId is matched against server names ignoring case. If no name
                        // matches, server is null and that null is still passed to
                        // InstallByNameAndServer.
                        IModuleManagerServer server = BLServices.ModuleManager.ListServers().FirstOrDefault(x => string.Compare(x.Name, ServerId, true) == 0);
                        result = BLServices.ModuleManager.InstallByNameAndServer(KB.DesignModel, ModuleName, server, Version);
                    }
                    else
                    {
                        result = BLServices.ModuleManager.InstallByName(KB.DesignModel, ModuleName, Version);
                    }
                }
                catch (Exception e)
                {
                    CommonServices.Output.AddErrorLine(e);
                    result = false;
                }
                finally
                {
                    CommonServices.Output.EndSection(OUTPUT_NAME, Messages.ImportModuleTask, result);
                    OutputUnsubscribe();
                }
            }
            return result;
        }
    }
}
