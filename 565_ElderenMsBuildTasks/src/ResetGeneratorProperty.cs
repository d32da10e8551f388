/*
 * Resets one property of a named generator to its default and saves the owning model. Execute
 * replaces the inherited flow. SetGeneratorProperty.GetGenerator supplies the model and properties
 * object, and ResetPropertyValue does the reset. The pseudo-property "Generator" is refused
 * because it names the generator itself.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.MsBuild.Common;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Abstract;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;

namespace Elderen.MsBuild.Tasks
{
    public class ResetGeneratorProperty : ResetPropertyTask
    {
        /// <summary>
        /// Used when the caller gives no generator name.
        /// </summary>
        public string Generator { get; set; } = "Default";

        public override bool Execute()
        {
            try
            {
                OutputSubscribe();

                if (KB != null)
                {
                    KBModel model;
                    Jalnora.Elderen.Common.Entities.GxGenerator generator;
                    PropertiesObject obj;

                    if (!SetGeneratorProperty.GetGenerator(KB, Generator, out model, out generator, out obj))
                        return false;

                    // The comparison ignores case in the invariant culture; this name only logs an
                    // error and then falls through to return false.
                    if (StringComparer.InvariantCultureIgnoreCase.Equals(Name, "Generator"))
                        CommonServices.Output.AddErrorLine(Messages.FormatPropertyCantBeReset(Name));
                    else
                    {
                        if (ResetPropertyValue(obj, GetFormatPropertyStatusMessage(null), Name))
                        {
                            // The model from GetGenerator is saved, and only after a successful
                            // reset.
                            model.Save();
                            return true;
                        }
                    }
                }
                else
                {
                    // A missing KB is only a warning, and the task still succeeds.
                    CommonServices.Output.AddWarningLine(Messages.GTM0001_MissingKB);
                    return true;
                }
                // Reached when the name is "Generator" or when ResetPropertyValue fails.
                return false;
            }
            catch (Exception e)
            {
                CommonServices.Output.AddErrorLine(e);
                return false;
            }
            finally
            {
                OutputUnsubscribe();
            }
        }

        /// <summary>
        /// Execute in this class does not call this; the object comes from GetGenerator.
        /// </summary>
        protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
        {
            obj = null;
            return false;
        }

        protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
        {
            return Messages.FormatGTM0027_GeneratorPropertyReset( this.Generator );
        }
    }
}
