/*
 * Resolves a "No"/"Yes"/"UMPV" setting with a fixed "UMPV" default and no visibility rule. The
 * value lookups and GetValues share the static m_values array, which GetValues hands out directly
 * rather than copying.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNNULLVALUE_AS_NULLResolver: TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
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

		#endregion

		#region IDynamicEnumResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IDependsResolver Members

		/// <summary>
		/// Null: none of this resolver's methods read another property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		/// <summary>
		/// The order is "No", "Yes", "UMPV", so the default sits last in the list GetValues
		/// returns.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("UMPV", "Use Environment property value")
		};
	}
}
