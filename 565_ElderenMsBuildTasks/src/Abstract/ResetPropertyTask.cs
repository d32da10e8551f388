/*
 * MSBuild task that resets one named property of a properties object in the open KB's design
 * model. It follows the same flow as the Get and Set tasks: subscribe to output, check the KB,
 * act, run the hook and unsubscribe.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.MsBuild.Common;
using Microsoft.Build.Framework;
using System;

namespace Elderen.MsBuild.Tasks.Abstract
{
    public abstract class ResetPropertyTask : BasePropertyTask
    {
        protected ResetPropertyTask()
        {
        }

        [Required]
        public string Name { get; set; }

        public override bool Execute()
        {
            try
            {
                OutputSubscribe();

                if (KB != null)
                {
                    PropertiesObject obj;
                    if (GetPropertiesObject(KB.DesignModel, out obj))
                    {
                        // The helper receives the subclass's status message; on success the hook
                        // runs and the task reports true, otherwise it falls through to return
                        // false.
                        if (JalnoraTask.ResetPropertyValue(obj, GetFormatPropertyStatusMessage(obj), Name))
                        {
                            OnAfterPropertyValue(obj);
                            return true;
                        }
                    }
                }
                else
                {
                    CommonServices.Output.AddErrorLine(Elderen.MsBuild.Tasks.Resources.Messages.GTM0001_MissingKB);
                }
            }
            catch (Exception ex)
            {
                (CommonServices.Output as IOutputTargetPlus).AddErrorLine(ex);
            }
            finally
            {
                // Runs on every path, so output is unsubscribed even after an exception or the
                // early return.
                OutputUnsubscribe();
            }

            return false;
        }
    }
}
