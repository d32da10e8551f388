/*
 * Supplies a Yes/No property's default, its choices and its visibility. GetDefaultValue gives
 * "Yes", GetValues offers the two fixed items in m_values, and GetValueFromName and
 * GetNameFromValue look up the same array through the base helpers GetValue and GetName.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELAutomaticPromptsResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
        public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
        {
            value = "Yes";
            return true;
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // The property is visible only when Compare of ModelType with "Design" returns 0. Any
            // other result hides it.
            if (Compare(propertyBag, "ModelType", "Design") != 0) return false;

            return true;
        }

        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
            return m_values;
        }

		public object GetValueFromName (string name)
		{
            return GetValue(m_values, name);
		}

		public string GetNameFromValue (object value)
		{
            return GetName(m_values, value);
        }

        /// <summary>
        /// False means only one of the m_values items can be chosen at a time.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }

		// Properties
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

        /// <summary>
        /// ModelType is the only property that IsVisible reads.
        /// </summary>
        private static string[] m_dependencies = new string[] { "ModelType" };
	}
}
