/*
 * Builds one knowledge-base object, found by name in the design model, as an MSBuild task. Execute
 * resolves the name to an object and composes build options from fixed flags plus the task
 * properties. It then passes the object's key to the build service as a one-element working set.
 * The output section wraps the work, and its end reports the final success value.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Threading;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Exceptions;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;

using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
	public class BuildOne : JalnoraTask
	{
		/// <summary>
		/// BuildCalled defaults to true, so procedures are also generated and compiled unless a
		/// project sets it false, which leaves only specification and checks.
		/// </summary>
		public BuildOne()
		{
			BuildCalled = true;
		}

		[Required]
		public string ObjectName { get; set; }

		public bool ForceRebuild { get; set; }

		public bool BuildCalled { get; set; }

		public bool DetailedNavigation { get; set; }

		public override bool Execute()
		{
			bool success = true;
			if (KB != null)
			{
				// A missing ObjectName fails before any output subscription or section is opened.
				if (ObjectName == null)
				{
					return false;
				}
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Build One Task", Resources.Messages.BuildOneTask);

					KBObject o = ObjectNameHelper.Get(KB.DesignModel, ObjectName);
					// An unknown name ends the task as a success; finally still closes the section
					// and unsubscribes output.
					if (o == null)
						return true;

					KBModel workingModel = KB.DesignModel.Environment.TargetModel;

					Jalnora.Elderen.Common.Commands.BuildOptions options = Jalnora.Elderen.Common.Commands.BuildOptions.SpecifyAll | Jalnora.Elderen.Common.Commands.BuildOptions.CheckImpact | Jalnora.Elderen.Common.Commands.BuildOptions.CheckObjectRequiredProperties | Jalnora.Elderen.Common.Commands.BuildOptions.GenerateSuggestedParameter;

					if (BuildCalled)
						options |= Jalnora.Elderen.Common.Commands.BuildOptions.GenerationAndCompileProcedures;

					if (ForceRebuild)
						options |= Jalnora.Elderen.Common.Commands.BuildOptions.Clean;

					if (DetailedNavigation)
						options |= Jalnora.Elderen.Common.Commands.BuildOptions.DetailedNavigation;

					var cancellationTokenTokenSource = new System.Threading.CancellationTokenSource();
					success = CalroRaServices.Build.Build(new DevelopmentWorkingSet(KB.DesignModel), options, GetEntityKeyAsEnumerable(o.Key), cancellationTokenTokenSource.Token);
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
					CommonServices.Output.AddErrorLine(e);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Build One Task", Resources.Messages.BuildOneTask, success);
					OutputUnsubscribe();
				}
			}
			return success;
		}

		/// <summary>
		/// Wraps one key as a lazily produced one-element sequence for the build call's working-set
		/// argument.
		/// </summary>
		private static IEnumerable<EntityKey> GetEntityKeyAsEnumerable(EntityKey key)
		{
			yield return key;
		}
	}
}
