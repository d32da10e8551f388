/*
 * Resolves a two-choice property whose default is always "No" and whose offered values are "No"
 * and "Yes". No method reads the property bag, so the default and the list never change.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNCFMTRNResolver : TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

        #endregion

		#region IValuesResolver Members


		/// <summary>
		/// Each item pairs a stored value with its display text, and here the two are identical.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
		};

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
			// Null is returned because no method here reads the property bag.
			return null;
		}

		#endregion
	}

}
