/*
 * Supplies the fixed list of three security level choices. It maps names to values and back
 * through the base-class GetValue and GetName helpers over that one static array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using System.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DASHBOARDIntegratedSecurityLevelResolver : DASHBOARDResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// Static and shared by all instances; GetValues returns this array itself in the order
		/// written, None first.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("SecurityNone", "None"),
			new ValuesItem("SecurityLow", "Authentication"),
			new ValuesItem("SecurityHigh", "Authorization"),
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Looks the name up in the same array GetValues exposes, so a name absent from it gets
			// whatever the base helper returns for no match.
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

		/// <summary>
		/// Null here means the choice list depends on no other property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
