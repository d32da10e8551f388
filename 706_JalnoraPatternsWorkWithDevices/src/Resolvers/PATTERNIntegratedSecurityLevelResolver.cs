/*
 * Offers three security levels, SecurityNone, SecurityLow and SecurityHigh, each with a display
 * label, and hides the choice when IsMaster matches true. No default is supplied here, and both
 * name and value lookups go through base helpers over the same table that GetValues returns.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNIntegratedSecurityLevelResolver : ResolverBase, IVisibleResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// GetValues returns this array itself, so entries are offered in this order.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("SecurityNone", "None"),
			new ValuesItem("SecurityLow", "Authentication"),
			new ValuesItem("SecurityHigh", "Authorization")			
		};
		static string[] m_dependencies = new string[] { "IsMaster" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMaster", true) == 0)
				return false;
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
