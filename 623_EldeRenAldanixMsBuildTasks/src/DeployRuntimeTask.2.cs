/*
 * Deploys the workflow runtime for the loaded KB's target model, passing ForceDeploy through.
 */
#region Using directives

using System;

using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Services;

#endregion
namespace EldeRen.Aldanix.MsBuild.Tasks
{
	public class DeployRuntimeTask : JalnoraModelTask
	{
		public override bool Execute()
		{
			bool ret = true;
			if (KB != null)
			{
				OutputSubscribe();
				KBModel targetModel = KB.DesignModel.Environment.TargetModel;
				AldanixBLServices.Build.DeployWorkflowRuntime(targetModel, ForceDeploy);
				OutputUnsubscribe();
			}
			// Always true, even when KB is null and nothing is deployed.
			return ret;
		}

	}
}
