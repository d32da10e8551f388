/*
 * Runs a custom build, a command set looked up by name, as an MSBuild task. Execute finds the set
 * and builds a working set. That set is empty when the command set covers everything, and
 * otherwise holds the one named object. The set's own options are added to the fixed ones before
 * the build command runs. Each failed lookup writes an error and returns false, and finally still
 * closes the section.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Commands;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;

using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class CustomBuild : JalnoraTask
	{
		[Required]
		public string Name { get; set; }

		public string ObjectName { get; set; }

		public bool DetailedNavigation { get; set; }

		public override bool Execute()
		{
			bool success = true;
			if (KB != null)
			{
				// This check runs before output is subscribed and before any section opens.
				if (Name == null)
				{
					CommonServices.Output.AddErrorLine(Resources.Messages.CustomBuildNameNotSpecified);
					return false;
				}
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Custom Build Task", Resources.Messages.CustomBuildTask);

					BuildCommandFilter.CommandSet set = BuildCommandFilter.GetCommandSetByName(this.Name);
					if (set == null)
					{
						CommonServices.Output.AddErrorLine(Resources.Messages.FormatCustomBuildNotFound(Name));
						return false;
					}
					IEnumerable<EntityKey> workingSet;
					// For an all-scope set ObjectName is ignored and the working set is empty.
					if (set.IsScopeAll())
					{
						workingSet = Enumerable.Empty<EntityKey>();
					}
					else
					{
						if (this.ObjectName == null)
						{
							CommonServices.Output.AddErrorLine(Resources.Messages.CustomBuildObjectNameNotSpecified);
							return false;
						}

						EntityKey key = ObjectNameHelper.GetKey(KB.DesignModel, ObjectName);
						if (key == null)
						{
							CommonServices.Output.AddErrorLine(Resources.Messages.FormatCustomBuildObjectNameNotFound(ObjectName));
							return false;
						}
						workingSet = GetEntityKeyAsEnumerable(key);
					}

					// The set's CustomBuildOptions are combined with required-property checks and
					// suggested-parameter generation.
					Jalnora.Elderen.Common.Commands.BuildOptions options = Jalnora.Elderen.Common.Commands.BuildOptions.CheckObjectRequiredProperties | Jalnora.Elderen.Common.Commands.BuildOptions.GenerateSuggestedParameter | set.CustomBuildOptions;

					if (DetailedNavigation)
						options |= Jalnora.Elderen.Common.Commands.BuildOptions.DetailedNavigation;

					success = BuildCommandFactory.Factory.Create(new BuildArgs(KB.DesignModel, options, workingSet) { CustomBuild = set }).Do();
					// Once the command completes Execute returns true, while EndSection receives
					// the command's result through success.
					return true;
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
					CommonServices.Output.AddErrorLine(e);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Custom Build Task", Resources.Messages.CustomBuildTask, success);
					OutputUnsubscribe();
				}
			}
			return success;
		}

		private static IEnumerable<EntityKey> GetEntityKeyAsEnumerable(EntityKey key)
		{
			yield return key;
		}
	}
}
