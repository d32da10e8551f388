/*
 * Supplies the default and the fixed list of vAlign choices for a table row. It uses the same four
 * values and the same default as the column's vAlign resolver, and no method reads the bag.
 */
namespace Jalnora.Elderen.Resolvers
{
	#region Using Directives

	using System.Collections.Generic;


	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Resolvers;

	using ValuesItem = Jalnora.Common.Properties.ValuesItem;
	#endregion

	internal sealed class HTMLTBLROWvAlignResolver :
		HTMLTBLROWResourceResolverBase,
		IDefaultResolver,
		IValuesResolver
	{
		/// <summary>
		/// Four pairs of strings; GetValueFromName and GetNameFromValue translate between the two
		/// strings of a pair through the base helpers.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[] {
				new ValuesItem("baseline", "BaseLine"),
				new ValuesItem("bottom", "Bottom"),
				new ValuesItem("middle", "Middle"),
				new ValuesItem("top", "Top")};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "middle" is returned for every row, and it is one of the four listed values.
			value = "middle";
			return true;
		}
		#endregion
		#region IValuesResolver Members

		/// <summary>
		/// Returns the whole static array unfiltered, and the same instance on every call.
		/// </summary>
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
		#region IBasicResolver Members

		/// <summary>
		/// Null, since no answer depends on another property.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#endregion
	}
}
