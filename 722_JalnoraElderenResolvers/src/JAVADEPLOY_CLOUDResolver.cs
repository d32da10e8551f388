/*
 * Resolves a Yes/No property defaulting to "No", with each value identical to its display name. It
 * has no visibility rule, and GetDependencies returns null because none of its methods reads
 * another property.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVADEPLOY_CLOUDResolver : JAVAResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) { return m_values; }
		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return null; }

		/// <summary>
		/// Other resolvers compare DEPLOY_CLOUD against exactly "Yes", so the stored spelling here
		/// matters.
		/// </summary>
		private static ValuesItem[] m_values = {
				              new ValuesItem("Yes","Yes"),
				              new ValuesItem("No","No")
			              };
	}
}
