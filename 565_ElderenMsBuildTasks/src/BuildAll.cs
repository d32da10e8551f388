/*
 * Runs a full build of the loaded knowledge base's design model as an MSBuild task. Execute starts
 * from a fixed set of build options, adds flags chosen by the boolean task properties and by user
 * settings, and hands the whole working set to the build service. The output section is opened
 * before the build and closed in finally, so it is closed with the final success value even after
 * an exception has been logged.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Build;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.IPC;
using Jalnora.Elderen.Common.Build;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Testing;
using Jalnora.MsBuild.Common;
using System.Threading;

namespace Elderen.MsBuild.Tasks
{
	public class BuildAll : JalnoraTask
	{
		private const string WINTE_RECYCLE_COUNT = "SpecifierRecycleCount";
		private const int WINTE_RESILIENT = 0;
		private const int WINTE_RECYCLE_COUNT_DISABLED = -1;

		public bool ForceRebuild { get; set; }

		public bool DoNotExecuteReorg { get; set; }

		public bool FailIfReorg { get; set; }

		public bool CompileMains { get; set; }

		public bool DetailedNavigation { get; set; }

		public override bool Execute()
		{
			bool success = true;
			// With no knowledge base loaded, nothing is built and the task reports success.
			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Build All Task", Resources.Messages.BuildAllTask);

					// Every full build generates and compiles everything, specifies all objects,
					// checks impact and required properties, and generates suggested parameters;
					// the flags below only add to this set.
					Jalnora.Elderen.Common.Commands.BuildOptions options = (Jalnora.Elderen.Common.Commands.BuildOptions.GenerationAndCompileAll | Jalnora.Elderen.Common.Commands.BuildOptions.SpecifyAll | Jalnora.Elderen.Common.Commands.BuildOptions.CheckImpact | Jalnora.Elderen.Common.Commands.BuildOptions.CheckObjectRequiredProperties | Jalnora.Elderen.Common.Commands.BuildOptions.GenerateSuggestedParameter);

					if (ForceRebuild)
						options |= Jalnora.Elderen.Common.Commands.BuildOptions.Clean;

					if (CompileMains)
						options |= Jalnora.Elderen.Common.Commands.BuildOptions.CompileMains;

					if (DetailedNavigation)
						options |= Jalnora.Elderen.Common.Commands.BuildOptions.DetailedNavigation;

					if (DoNotExecuteReorg)
						options |= Jalnora.Elderen.Common.Commands.BuildOptions.UpdateWhenDBChanges;

					if (FailIfReorg)
						options |= Jalnora.Elderen.Common.Commands.BuildOptions.FailIfDBRequiresUpdating;

					if (BuildDaemonClient.ConcurrentGeneration)
					{
						// The faster compilation service is requested only under concurrent
						// generation, and then only when more than one specification instance is
						// configured or the recycle count is 0. Example: default instance count
						// and an unset recycle count (-1) leave the flag off.
						if (ConfigurationHelper.GetUserSetting("ConcurrentSpecificationInstances", Jalnora.Common.Helpers.Build.BuildSetting.OPTION_CONCURRENT_SPECIFICATION_INSTANCES_DEFAULT_VALUE) > 1 || IsResilientWinte())
							options |= Jalnora.Elderen.Common.Commands.BuildOptions.UseFasterCompilationService;
					}

					var cancellationTokenTokenSource = new CancellationTokenSource();
					success = CalroRaServices.Build.Build(new DevelopmentWorkingSet(KB.DesignModel), options, cancellationTokenTokenSource.Token);
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
					CommonServices.Output.AddErrorLine(e);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Build All Task", Resources.Messages.BuildAllTask, success);
					OutputUnsubscribe();
				}
			}
			return success;
		}

		/// <summary>
		/// True only when the user setting named by WINTE_RECYCLE_COUNT equals 0; an unset setting
		/// reads as -1 and gives false.
		/// </summary>
		internal bool IsResilientWinte()
		{
			return ConfigurationHelper.GetUserSetting(WINTE_RECYCLE_COUNT, WINTE_RECYCLE_COUNT_DISABLED) == WINTE_RESILIENT;
		}
	}
}
