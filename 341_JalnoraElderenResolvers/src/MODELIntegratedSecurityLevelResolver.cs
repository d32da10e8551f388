/*
 * Provides the security level. Its default follows EnableIntegratedSecurity, it is visible only
 * for Design models with integrated security not off, and it offers three fixed levels whose names
 * are looked up through m_values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
    internal sealed class MODELIntegratedSecurityLevelResolver : MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
        public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
        {
            // When integrated security compares as true, the default is "SecurityLow" and the
            // method returns true.
            if (TypedCompare(propertyBag, "EnableIntegratedSecurity", true) == 0)
            {
                value = "SecurityLow";
                return true;
            }
            else
            {
                // Any other setting yields "SecurityNone" with a false return, so callers must
                // check the return value as well as the value itself.
                value = "SecurityNone";
                return false;
            }
        }

        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden when security gives 0 against false, or when ModelType is anything other than
            // Design.
            if (TypedCompare(propertyBag, "EnableIntegratedSecurity", false) == 0 ||
                Compare(propertyBag, "ModelType", "Design") != 0)
                return false;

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
        /// Only one level can be selected at a time.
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
			new ValuesItem("SecurityNone", "None"),
			new ValuesItem("SecurityLow", "Authentication"),
			new ValuesItem("SecurityHigh", "Authorization")
		};

        private static string[] m_dependencies = new string[] { "EnableIntegratedSecurity", "ModelType" };
	}
}
