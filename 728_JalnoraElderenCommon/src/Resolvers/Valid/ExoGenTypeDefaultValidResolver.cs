/*
 * Limits a PropertiesElderenType value to the comma-separated type descriptions in ExoValidTypes.
 * When that list is null or empty, every value passes.
 */
using System;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
    public class ExoGenTypeDefaultValidResolver : IValidResolver
    {
        #region IValidResolver Members

        public bool IsValid(IPropertyBag properties, object value)
        {
            string validTypes = properties.GetPropertyValue<string>("ExoValidTypes");

            if (String.IsNullOrEmpty(validTypes))
                return true;

            // Both sides are lowercased, so "Numeric" matches "numeric"; entries are compared
            // whole, including any spaces around them.
            string[] types = validTypes.ToLowerInvariant().Split(',');

            PropertiesElderenType valueType = value as PropertiesElderenType;

            // Values that are not a PropertiesElderenType pass without a check.
            if (valueType != null)
            {
                // The type's description is resolved against the model, so the model is fetched
                // before comparing.
                KBModel model = ResolverHelper.GetModel(properties);
                if(!types.Contains(valueType.GetDescription(model).ToLowerInvariant()))
                {
                    return false;
                }
            }

            return true;
        }
        #endregion

        #region IResolver Members
        public string[] GetDependencies()
        {
            return s_Dependecies;
        }
        #endregion

        /// <summary>
        /// Lists ExoValidTypes, the property read above.
        /// </summary>
        private static String[] s_Dependecies = { "ExoValidTypes" };
    }
}
