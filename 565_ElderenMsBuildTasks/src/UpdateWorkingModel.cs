/*
 * Copies the design model into the environment's target model inside an output section, reporting
 * false if the copy throws.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Services;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	public class UpdateWorkingModel : JalnoraTask
	{
		public override bool Execute()
		{
			bool success = true;
			// With no knowledge base loaded nothing is copied and the task reports success.
			if (KB != null)
			{
				OutputSubscribe();
				try
				{
					CommonServices.Output.StartSection("Update Working Model Task", Resources.Messages.UpdateWorkingModelTask);

					KB.CopyModel(KB.DesignModel, KB.DesignModel.Environment.TargetModel);
				}
				catch (Exception e)
				{
					CommonServices.Output.AddErrorLine(e);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Update Working Model Task", Resources.Messages.UpdateWorkingModelTask, success);
					OutputUnsubscribe();
				}
			}
			return success;
		}
	}
}
