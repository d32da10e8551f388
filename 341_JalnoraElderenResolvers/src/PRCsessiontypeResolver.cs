/*
 * Offers a session type chosen from three exclusive entries, RO, RW and NONE, with RW as the
 * default. It has no visibility, applicability or dependency rules of its own.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCsessiontypeResolver : PRCResourceResolverBase, IDefaultResolver, IValuesResolver
	{

		/// <summary>
		/// GetValues returns this array for every property bag, and GetValue and GetName resolve
		/// through it in both directions.
		/// </summary>
		private static ValuesItem[] m_values=new ValuesItem[3]{
			new ValuesItem("RO", "Read Only"),
			new ValuesItem("RW", "Read Write"),
			new ValuesItem("NONE", "None")};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "RW";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
