/*
 * Checks a collection-valued pattern property against the data type named by a sibling property.
 * When the collection stands for a parameter, "&" plus its name must be a dashboard filter or
 * parameter of a matching type. Otherwise every literal item must pass DataTypeEditor.IsValid for
 * that type.
 */
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.Patterns.QueryDashboard.CustomTypes;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    class CollectionVariableValidResolver : SingleVariableGenericJSONCollectionResolver, IValidResolver
    {
        #region Fields
        /// <summary>
        /// Name of the sibling property whose string value gives the data type that items are
        /// checked against.
        /// </summary>
        private string m_dataTypePropertyName;
        #endregion

        #region Constructors
        public CollectionVariableValidResolver(string thisPropertyName, string dataTypePropertyName)
        : base(thisPropertyName, dataTypePropertyName)
        {
            m_dataTypePropertyName = dataTypePropertyName;
        }
        #endregion

        #region Public methods
        public string[] GetDependencies()
        {
            return null;
        }
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            bool valid;
            GenericJSONCollection variable;
            variable = value as GenericJSONCollection;
            // The pattern instance is reached through the bag's owner element so the filter and
            // parameter lookup can search that dashboard.
            PatternBase patternBase = ((propertyBag as PropertyManager).Owner as PatternInstanceElementAttributes).Element.Instance;
            string variableType = propertyBag.GetPropertyValue<string>(m_dataTypePropertyName);
            if (variable.IsParameter)
            {
                List<string> variableTypeList = new List<string> { variableType };
                // A decimal collection also accepts an integer parameter, so "Numeric (with
                // decimals)" yields a two-entry type list.
                if (variableType == "Numeric (with decimals)")
                    variableTypeList.Add("Numeric (without decimals)");
                valid = ResolverHelper.IsDashboardFilterOrParameter(patternBase, "&" + variable.ParName, variableTypeList, true);
            }
            else
            {
                // Starts true so an empty list counts as valid; the loop stops at the first item
                // that fails.
                valid = true;
                foreach (object item in (List<object>)variable.List)
                {
                    valid = DataTypeEditor.IsValid(item.ToString(), variableType);
                    if (!valid)
                        break;
                }
            }

            return valid;
        }
        #endregion
    }
}
