/*
 * Supplies the default and the fixed list of choices for a table column's vAlign. No method reads
 * the property bag, so every result is the same for all elements.
 */
namespace Jalnora.Elderen.Resolvers
{
	using System.Collections.Generic;

	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Resolvers;

	internal sealed class HTMLTBLCOLvAlignResolver :
		HTMLTBLCOLResourceResolverBase,
		IDefaultResolver,
		IValuesResolver
	{
		/// <summary>
		/// Four pairs of strings; GetValueFromName and GetNameFromValue translate between the two
		/// strings of a pair through the base helpers GetValue and GetName.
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
			// "middle" is returned for every bag, the same value as the DefaultValue set in
			// HTMLTBLCOLDefinitionLoader.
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
		/// Null, because no other property affects these results.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		#endregion
	}
}
