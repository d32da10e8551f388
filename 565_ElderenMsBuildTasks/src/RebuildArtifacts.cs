/*
 * Rebuilds artifacts for the knowledge base's design model by running a composite command. The
 * command first specifies internal, object-level single-build artifacts and then generates, both
 * over the same object list. BuildCommandFactory wraps it before it runs. The task fails if
 * wrapping returns null, if Do reports failure, or if an exception is caught. When KB is null, it
 * returns true without doing anything.
 */
using System;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Services;
using Elderen.MsBuild.Tasks.Resources;
using System.Diagnostics.CodeAnalysis;

namespace Elderen.MsBuild.Tasks
{
	public class RebuildArtifacts : JalnoraTask
	{
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public override bool Execute()
		{
			bool ret = true;

			if (KB != null)
			{
				this.OutputSubscribe();

				try
				{
					CommonServices.Output.StartSection("Rebuild Artifacts Task", Messages.RebuildArtifactsTask);

					DevelopmentWorkingSet workingSet = new DevelopmentWorkingSet(KB.DesignModel);
                    Artifacts artifacts = Artifacts.Internal | Artifacts.ObjectLevelSingleBuild;
                    BuildOptions buildOptions = BuildOptions.JustThisObject;
                    // The same list instance is handed to both commands, so specifying artifacts
                    // and generating work from one object list.
                    IObjectListCommand objectsToBuild = new OneOrZeroObjectListCommand();
					IGxCompositeCommand buildCommands = new CompositeCommand(false);
					buildCommands.AddCommand(new SpecifyArtifactsCommand(workingSet.WorkingModel, objectsToBuild, buildOptions, artifacts));
					buildCommands.AddCommand(new GenerateCommand(workingSet.WorkingModel, objectsToBuild));
					// Wraps the composite with build arguments built from the working set and the
					// same build options given to the artifact command.
					IGxCommand buildCommand = BuildCommandFactory.Factory.GetCommandWrappedArtifact(buildCommands, new BuildArgs(workingSet, buildOptions));

					// Reset to false so a null wrapped command counts as a failure.
					ret = false;
					if (buildCommand != null)
					{
						ret = buildCommand.Do();
					}
				}
				catch (System.Exception ex)
				{
					ExceptionManager.LogException(ex);
					CommonServices.Output.AddErrorLine(ex);
					ret = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Rebuild Artifacts Task", Messages.RebuildArtifactsTask, ret);
					this.OutputUnsubscribe();
				}
			}
			return ret;
		}
	}
}
