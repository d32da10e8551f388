/*
 * Checks an options string written as key:value pairs separated by commas, and lets null or empty
 * pass. Each pair must split into exactly two parts on a colon. When ThemeReference resolves to a
 * DesignSystem in the model, each key must also be one of that design system's options, and its
 * value must be accepted by that option. Without such a design system, only the format is checked.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using System.Collections.Generic;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
    public class DesignSystemOptionsValidResolver : IValidResolver
    {
        #region IValidResolver Members
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
           string strValue = (string)value;
           if (string.IsNullOrEmpty(strValue))
                return true;
            
           string[] optionsPairs = strValue.Split(',');
    
           // First: check if the value has the correct standard "key:value,key:value" format
           foreach (string optionPair in optionsPairs)
            {
                string[] options = optionPair.Split(':');
                // "a:b:c" gives three parts and "a" gives one, so both fail; a trailing comma
                // leaves an empty pair, which also fails.
                if (options.Length != 2)
                    return false; // Incorrect Format
            }
                
            KBModel model = ResolverHelper.GetModel(propertyBag);
            var themeReference = propertyBag.GetPropertyValue<KBObjectReference>("ThemeReference");
            DesignSystem designSystem = themeReference?.GetKBObject(model) as DesignSystem;
            if (designSystem != null)
            {
                // Second: check if every pair of values (Key,Value) is valid
                // Means, Key is a Valid Option Key and Value is a Valid Option Value
                Dictionary<string, DesignSystemOptions.OptionData> options = new Dictionary<string, DesignSystemOptions.OptionData>();
                // Fills the lookup table with the options the chosen design system defines, keyed
                // by option name.
                DesignSystemOptions.AddOptions(designSystem, options);
                foreach (string optionPair in optionsPairs)
                {
                    string[] optionPairSplit = optionPair.Split(':');
                    // Only the key is lowercased for the lookup; the value goes to HasValue
                    // exactly as written.
                    if (!options.TryGetValue(optionPairSplit[0].ToLower(), out DesignSystemOptions.OptionData optionData) ||
                        !optionData.HasValue(optionPairSplit[1]))
                        return false; // Incorrect Values
                }
            }

            return true;
        }

        public string[] GetDependencies()
        {
            return s_Dependencies;
        }
        #endregion

        private string[] s_Dependencies = new string[] { "ThemeReference" };
    }
}
