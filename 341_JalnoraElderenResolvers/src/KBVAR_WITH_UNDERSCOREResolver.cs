/*
 * Hides its property, defaults it to No and offers a closed list of ten string choices. GetValues
 * returns the whole list for any bag. The two lookup methods map between names and values through
 * the base helpers over that list, and only one value may be chosen at a time.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBVAR_WITH_UNDERSCOREResolver : KBResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = @"No";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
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
		public string[] GetDependencies()
		{
			return null;
		}
		/// <summary>
		/// Besides Yes and No, the list accepts Y/N, T/F, True/False and 1/0, each displayed under
		/// its own text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(@"Yes", "Allow underscore at begining of variable name"),
			new ValuesItem(@"No", "Do not allow underscore at begining of variable name"),
			new ValuesItem(@"Y", "Y"),
			new ValuesItem(@"N", "N"),
			new ValuesItem(@"T", "T"),
			new ValuesItem(@"F", "F"),
			new ValuesItem(@"True", "True"),
			new ValuesItem(@"False", "False"),
			new ValuesItem(@"1", "1"),
			new ValuesItem(@"0", "0"),
		};
	}
}
