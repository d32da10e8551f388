/*
 * Runs a subclass's work inside the task's Execute, so that every run logs a start line, a success
 * or failure line and a finish line, each tagged with the subclass's Label. InternalExecute does
 * the real work, and its return value becomes the task result.
 */
using System;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Aldanix.MSBuild.Tasks
{
    public abstract class BaseJalnoraTask : JalnoraTask
    {
        public override bool Execute()
        {
            bool bSuccess = false;
            Log.LogMessage(string.Format("=========== {0} Task started ==========", Label));

            try
            {
                // If InternalExecute throws, the exception is logged and bSuccess stays false, so
                // the task reports failure instead of passing the exception on.
                bSuccess = InternalExecute();
            }
            catch (Exception ex)
            {
                Log.LogError("Unexpected error occurred:");
                Log.LogErrorFromException(ex);
            }

            if(bSuccess)
                Log.LogMessage(string.Format("> {0} Success", Label));
            else
                Log.LogError(string.Format("> {0} Failed", Label));

            Log.LogMessage(string.Format("=========== {0} Task finished ==========", Label));
            return bSuccess;
        }

        protected abstract string Label { get; }
        protected abstract bool InternalExecute();
    }
}
