/*
 * Runs a build command over the KB's design model, with optional forced rebuild and detailed
 * navigation, inside a titled output section; with no KB it returns true.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Commands;
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	/// <summary>
	/// This task performs the specification of all the objects in the KB through a build command.
	/// </summary>
	public class SpecifyAll : JalnoraTask
	{
		public bool ForceRebuild { get; set; }

		public bool DetailedNavigation { get; set; }

		public override bool Execute()
		{
			bool success = true;

			if (KB != null)
			{
				OutputSubscribe();

				try
				{
					Output.StartSection("Specify All Task", Messages.SpecifyAllTask);

					// Starts from a fixed option set given as a raw integer; the two flags are
					// OR'd onto it, so they can add bits but never remove any.
					BuildOptions options = (BuildOptions)2080;
					if (ForceRebuild)
						options |= BuildOptions.ForceRebuild;
					if (DetailedNavigation)
						options |= BuildOptions.DetailedNavigation;

					success = BuildCommandFactory.Factory.Create(new BuildArgs(KB.DesignModel, options)).Do();
				}
				catch (Exception e)
				{
					Output.AddErrorLine(e);
					success = false;
				}
				finally
				{
					// Runs even after an exception, so the section is always closed with the final
					// success value.
					Output.EndSection("Specify All Task", Messages.SpecifyAllTask, success);
					OutputUnsubscribe();
				}
			}

			return success;
		}
	}
}
