/*
 * Deploys the workflow runtime for the knowledge base's target model as an MSBuild task. Output is
 * subscribed before the deploy call and unsubscribed after it, and ForceDeploy is passed through
 * unchanged.
 */
using System;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Aldanix.Common.Services;

namespace EldeRen.Aldanix.MsBuild.Tasks
{
    public class DeployRuntimeTask : JalnoraModelTask
    {
        #region public properties
        public bool ForceDeploy
        {
            get;
            set;
        }
        #endregion

        #region public methods
        public override bool Execute()
        {
            bool result = true;
            // When KB is null, nothing is deployed and the task still reports success.
            if (KB != null)
            {
                // setup output
                OutputSubscribe();

                // execute
                KBModel designModel = KB.DesignModel.Environment.TargetModel;

                AldanixBLServices.Build.DeployWorkflowRuntime(designModel, ForceDeploy);

                // unsetup output
                OutputUnsubscribe();
            }

            // Result is never changed, so Execute returns true on every path that returns.
            return result;
        }
        #endregion
    }
}
