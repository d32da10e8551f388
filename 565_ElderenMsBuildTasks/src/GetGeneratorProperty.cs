/*
 * Reads one property of a named generator in the KB and returns it in PropertyValue. Execute
 * replaces the inherited flow. SetGeneratorProperty.GetGenerator resolves the model, the generator
 * and its properties object. The pseudo-property "Generator" returns the generator's description,
 * and any other name is formatted by GetPropertyValueToString.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Abstract;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;

namespace Elderen.MsBuild.Tasks
{
    public class GetGeneratorProperty : GetPropertyTask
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
                    GxGenerator generator;
                    PropertiesObject obj;

                    // A false result here makes the task fail without any further output from this
                    // method.
                    if (!SetGeneratorProperty.GetGenerator(KB, Generator, out model, out generator, out obj))
                        return false;

                    // Invariant culture and ignoring case, so "GENERATOR" or "generator" both
                    // return the description instead of a property value.
                    if (StringComparer.InvariantCultureIgnoreCase.Equals(Name, "Generator"))
                    {
                        PropertyValue = generator.Description;
                        return true;
                    }

                    string output;

                    if (!GetPropertyValueToString(obj, GetFormatPropertyStatusMessage(null), Name, out output))
                        return false;

                    PropertyValue = output;
                    return true;                    
                }
                else
                {
                    // A missing KB is only a warning, and the task still reports success with
                    // PropertyValue unset.
                    CommonServices.Output.AddWarningLine(Messages.GTM0001_MissingKB);
                    return true;
                }
            }
            catch (System.Exception e)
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
        /// Execute in this class does not call this; the properties object comes from GetGenerator
        /// instead.
        /// </summary>
        protected override bool GetPropertiesObject(KBModel model, out PropertiesObject obj)
        {
            obj = null;
            return false;
        }

        /// <summary>
        /// Execute passes null for obj, which this method does not read.
        /// </summary>
        protected override string GetFormatPropertyStatusMessage(PropertiesObject obj)
        {
            return Messages.FormatGTM0026_GeneratorPropertyGet( this.Generator );
        }
    }
}
