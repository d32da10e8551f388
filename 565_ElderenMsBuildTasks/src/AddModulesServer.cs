/*
 * Registers a module server with the module manager from MSBuild parameters. Type must parse to a
 * ServerType. A server whose Name is already listed is reported as a warning and left untouched,
 * and the task still succeeds. Otherwise the server is added, and a null result from the add
 * counts as a failure. Output is subscribed before the work and unsubscribed in finally, where the
 * section is also closed with the final success flag.
 */
using System;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Enums;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System.Linq;

namespace Elderen.MsBuild.Tasks
{
    public class AddModulesServer : JalnoraTask
    {
		[Required]
		public string Type { get; set; }

		[Required]
		public string Name { get; set; }

		[Required]
		public string Source { get; set; }

		public bool Preserve { get; set; }

		public bool OverwriteDefinition { get; set; }

		public string User { get; set; }

		public string Password { get; set; }
		
		public override bool Execute()
        {
			bool success = true;
			// The same key is passed to StartSection and EndSection so that the two calls pair up.
			const string OUTPUT_NAME = "Add Modules Server Task";

			OutputSubscribe();
			try
			{
				CommonServices.Output.StartSection(OUTPUT_NAME, Messages.AddModulesServerTask);
				ServerType server;
				if (EnumHelper.TryParse(Type, out server))
				{
					var list = BLServices.ModuleManager.ListServers();
					// Names are compared with ==, which is ordinal and case-sensitive, so "Repo"
					// and "repo" count as different servers.
					var result = list.FirstOrDefault(x => x.Name == Name);
					if (result != null)
					{
						// The existing server is only warned about and success stays true, so a
						// repeated run does not fail the build. Source is null when the existing
						// server is not an IModuleManagerConfigurableServer.
						CommonServices.Output.AddWarningLine(Messages.FormatGTM0082_ModulesServerAlreadyDefined(
							Name, (result as IModuleManagerConfigurableServer)?.Source, "OverwriteDefinition"));
					}
					else
					{
						// Credentials are used only when both are given. A User without a Password
						// falls through to the overload that takes Preserve instead.
						if (!String.IsNullOrEmpty(User) && !String.IsNullOrEmpty(Password))
						{
							result = BLServices.ModuleManager.AddServer(server, Name, Source, User, Password);
						}
						else
						{
							result = BLServices.ModuleManager.AddServer(server, Name, Source, Preserve);
						}
						if (result == null)
						{
							// The warning lists the names that were registered when the list was
							// read before the add.
							CommonServices.Output.AddWarningLine(Messages.FormatGTM0083_ModulesServerCannotBeDefined(
								Name, String.Join(", ", list.Select(x => x.Name))));
							success = false;
						}
					}
				}
				else
				{
					// An unparseable Type is an error that lists every ServerType name, so the
					// caller sees which values are accepted.
					CommonServices.Output.AddErrorLine(Messages.FormatGTM0081_InvalidModulesServerType(
						String.Join(", ", Enum.GetNames(typeof(ServerType)))));
					success = false;
				}
			}
			catch (Exception e)
			{
				CommonServices.Output.AddErrorLine(e);
				success = false;
			}
			finally
			{
				CommonServices.Output.EndSection(OUTPUT_NAME, Messages.AddModulesServerTask, success);
				OutputUnsubscribe();
			}
			return success;
		}
    }
}
