/*
 * Offers a fixed choice among three stored values, in, inout and out, each paired with a display
 * name, and defaults to inout for any bag. It reads no other property and returns null for its
 * dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class EXOPARAMExoParamAccessTypeResolver : EXOPARAMResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "inout";
			return true;
		}
		#endregion

		#region IValuesResolver Members
		/// <summary>
		/// GetValues hands back this array itself, so this order is the order callers see. The name
		/// lookups search the same entries.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{ 
			new ValuesItem("in", "In"), 
			new ValuesItem("inout", "InOut"), 
			new ValuesItem("out", "Out"), 
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion
		#region EXOPARAMExoParamAccessTypeResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
