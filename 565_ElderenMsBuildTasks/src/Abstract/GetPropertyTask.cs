/*
 * MSBuild task that reads one named property from the open KB's design model and exposes it as the
 * PropertyValue output. Execute subscribes to output, asks the subclass for the properties object,
 * converts the value to a string, runs the after-value hook and unsubscribes in every case.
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
    public abstract class GetPropertyTask : BasePropertyTask
    {
        protected GetPropertyTask()
        {
        }

        [Required]
        public string Name { get; set; }

        #region Outputs
        /// <summary>
        /// Set only when the read succeeds; on failure Execute leaves it untouched.
        /// </summary>
        [Output]
        public string PropertyValue { get; protected set; }
        #endregion

        public override bool Execute()
        {
            try
            {
                OutputSubscribe();

                if (KB != null)
                {
                    PropertiesObject obj;
                    if (this.GetPropertiesObject(KB.DesignModel, out obj))
                    {
                        string value;
                        // If GetPropertiesObject or the conversion returns false, control falls
                        // through to the final return false without writing the missing-KB error.
                        if (JalnoraTask.GetPropertyValueToString(obj, GetFormatPropertyStatusMessage(obj), Name, out value))
                        {
                            PropertyValue = value;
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
                // Runs on every path, including the early return true, so the output subscription
                // never outlives the task.
                OutputUnsubscribe();
            }

            return false;
        }
    }
}
