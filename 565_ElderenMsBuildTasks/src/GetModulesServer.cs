/*
 * Reads every server known to the module manager and returns them as MSBuild items in the Servers
 * output. Each item's identity is the server name. Servers that implement
 * IModuleManagerConfigurableServer also carry Type and Source metadata; the others carry only the
 * name. Any exception is logged as an error and makes the task fail. In finally the output section
 * is always closed with the result and the output is unsubscribed.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

namespace Elderen.MsBuild.Tasks
{
    public class GetModulesServer : JalnoraTask
    {
        /// <summary>
        /// Assigned only after the whole list has been built, so an exception partway through never
        /// publishes a partial array here.
        /// </summary>
        [Output]
        public ITaskItem[] Servers { get; set; }

        public override bool Execute()
        {
            bool success = true;
            const string OUTPUT_NAME = "Get Modules Server Task";

            OutputSubscribe();
            try
            {
                List<ITaskItem> serversList = new List<ITaskItem>();
                CommonServices.Output.StartSection(OUTPUT_NAME, Messages.GetModulesServerTask);

                foreach (IModuleManagerServer server in BLServices.ModuleManager.ListServers())
                {
                    IModuleManagerConfigurableServer configurableServer = server as IModuleManagerConfigurableServer;
                    if(configurableServer != null)
                    {
                        // The Type and Source metadata keys let build scripts read %(Servers.Type)
                        // and %(Servers.Source).
                        serversList.Add(new TaskItem(configurableServer.Name,
                            new Dictionary<string, string> {
                                { "Type", configurableServer.ServerType.ToString() },
                                { "Source", configurableServer.Source }
                            }
                        ));
                    }
                    else
                    {
                        serversList.Add(new TaskItem(server.Name));
                    }
                }
                Servers = serversList.ToArray();
                success = true;
            }
            catch (Exception e)
            {
                CommonServices.Output.AddErrorLine(e);
                success = false;
            }
            finally
            {
                CommonServices.Output.EndSection(OUTPUT_NAME, Messages.GetModulesServerTask, success);
                OutputUnsubscribe();
            }
            return success;
        }
    }
}
