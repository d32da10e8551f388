/*
 * Resolves an integer choice between the labelled codes 0 and 1, defaulting to 0. Both the default
 * and the list are constant, and GetDependencies returns null.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNWebFormDefaultsResolver : TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// 0 is the Responsive Web Design entry, and the default is an int to match the int
			// codes in m_values.
			value = 0;
			return true;
		}

        #endregion

		#region IValuesResolver Members


		/// <summary>
		/// GetValues returns this static array itself on each call.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem(0, "Responsive Web Design"),
			new ValuesItem(1, "Previous versions compatible")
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
			return null;
		}

		#endregion
	}
}
