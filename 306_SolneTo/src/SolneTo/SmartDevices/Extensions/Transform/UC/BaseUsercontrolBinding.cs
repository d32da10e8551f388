/*
 * Writes user-control property settings into a UsercontrolDefinition through UCHelpers. For each
 * property it looks up the declared default and type in the knowledge base, using the control's
 * generator type. Plain values are written only when they differ from that default, so the output
 * holds only non-default settings. Expressions are written whenever one is given.
 * UsercontrolBinding calls these setters once per property.
 */
using System;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Metadata.KB.Common;
using SolneTo.SmartDevices.Extensions.Util;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform.UC
{
    class BaseUsercontrolBinding
    {
        /// <summary>
        /// Maps the bool to "true" or "false" and compares it with the lowercased default. If the
        /// default is "True" and boolValue is true, nothing is written; if boolValue is false,
        /// AddProperty and then AddPropertyValue run.
        /// </summary>
        internal static void setPropertyValue(UsercontrolDefinition uc, string property, bool boolValue)
        {
            string value = boolValue ? "true" : "false";
            string defaultValue;
            string type;
            getUCPropertyDefault(uc.ControlType, property, out defaultValue, out type);
            if (value != null && value != defaultValue?.ToLower())
            {
                UCHelpers.AddProperty(uc, property, type);
                UCHelpers.AddPropertyValue(uc, property, value);
            }
        }

        /// <summary>
        /// Compares exactly, so case matters. A null value writes nothing. A property missing from
        /// the knowledge base has a null default, so any non-null value is written, with a null
        /// type.
        /// </summary>
        internal static void setPropertyValue(UsercontrolDefinition uc, string property, string value)
        {
            string defaultValue;
            string type;
            getUCPropertyDefault(uc.ControlType, property, out defaultValue, out type);
            if (value != null && value != defaultValue)
            {
                UCHelpers.AddProperty(uc, property, type);
                UCHelpers.AddPropertyValue(uc, property, value);
            }
        }

        /// <summary>
        /// The generator key is "USERCONTROL/" plus the control type. Both outputs are null when no
        /// property entry is found.
        /// </summary>
        private static void getUCPropertyDefault(string controlType, string propertyName, out string defaultValue, out string type)
        {
            GeneratorType generator = GeneratorType.FromType("USERCONTROL/" + controlType);
            KBUserControlProperty kb = MainServices.AppDataManager.FindUCProperty(generator, propertyName);
            if (kb != null)
            {
                defaultValue = kb.Default;
                type = kb.Type;
            }
            else
            {
                defaultValue = null;
                type = null;
            }
        }

        /// <summary>
        /// Unlike the value setters, this makes no default comparison: any non-null expression
        /// registers the property with its declared type and attaches the expression.
        /// </summary>
        internal static void setPropertyExpression(UsercontrolDefinition uc, string property, Expression expression)
        {
            if(expression != null) {
				string defaultValue;
				string type;
				getUCPropertyDefault(uc.ControlType, property, out defaultValue, out type);
                UCHelpers.AddProperty(uc, property, type);
				UCHelpers.AddPropertyExpression(uc, property, expression);
			}
		}
    }
}
