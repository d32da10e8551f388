/*
 * Runs a full build as the reorganization step. Flags can stop the database reorganization from
 * executing, or make the build fail when a reorganization would be needed. The build command's
 * boolean result is the task result.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;

namespace Elderen.MsBuild.Tasks
{
	public class Reorganize : JalnoraTask
	{
		#region Inputs

		public bool DoNotExecuteReorg { get; set; }
		public bool FailIfReorg { get; set; }

		#endregion

		#region JalnoraTask Overrides

		public override bool Execute()
		{
			bool res = true;
			// Without a knowledge base the task returns true without doing anything.
			if (this.KB != null)
			{
				this.OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Reorganize Task", Messages.ReorganizeTask);
					var model = this.KB.DesignModel.Environment.TargetModel;
					var buildOptions = BuildOptions.BuildAll;
					// Both flags may be set together; each is OR-ed into BuildAll.
					if (DoNotExecuteReorg)
						buildOptions = buildOptions | BuildOptions.DoNotExecuteReorg;
					if (FailIfReorg)
						buildOptions = buildOptions | BuildOptions.FailIfReorg;
					res = BuildCommandFactory.Factory.Create(new BuildArgs(KB.DesignModel, buildOptions)).Do();
				}
				catch (System.Exception e)
				{
					CommonServices.Output.AddErrorLine(e);
					res = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Reorganize Task", Messages.ReorganizeTask, res);
					this.OutputUnsubscribe();
				}
			}
			return res;
		}

		#endregion
	}
}
