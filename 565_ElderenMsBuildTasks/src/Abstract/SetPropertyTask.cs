/*
 * MSBuild task that writes a string Value into one named property of a properties object in the
 * open KB's design model, through the shared JalnoraTask string-conversion helper.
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
    public abstract class SetPropertyTask : BasePropertyTask
    {
        protected SetPropertyTask()
        {
        }

        [Required]
        public string Name { get; set; }
        /// <summary>
        /// Not marked Required, so it may be left null and is then passed to the helper as null.
        /// </summary>
        public string Value { get; set; }

        public override bool Execute()
        {
            // Unlike the Get and Reset tasks, the result is kept in a local and returned after
            // finally, so a missing KB, a false from GetPropertiesObject or an exception all leave
            // it false.
            bool result = false;

            try
            {
                OutputSubscribe();

                if (KB != null)
                {
                    PropertiesObject obj;
                    if (this.GetPropertiesObject(KB.DesignModel, out obj))
                    {
                        result = JalnoraTask.SetPropertyValueFromString(obj, GetFormatPropertyStatusMessage(obj), Name, Value);
                        if (result)
                        {
                            OnAfterPropertyValue(obj);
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
                OutputUnsubscribe();
            }

            return result;
        }
    }
}
