/*
 * Fixes an SDT level's object type. It defaults to id_OTYPE_ATT, is read-only and hidden in every
 * case, and offers a fixed list of four values mapped between ids and display names by the base
 * class helpers. Non-exclusive values are reported as unsupported. The AttCollection resolver
 * reads this value to decide the flag's visibility and validity.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELOBJ_TYPEResolver : SDTLEVELResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Each item pairs a stored id with its display name; GetValueFromName and GetNameFromValue
		/// search this array.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
				new ValuesItem("id_OTYPE_ATT", "Attribute"),
				new ValuesItem("id_OTYPE_VAR", "Variable"),
				new ValuesItem("id_OTYPE_DOM", "Domain"),
				new ValuesItem("id_OTYPE_SDT", "SDTItem")};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "id_OTYPE_ATT";
			return true;
		}

		#endregion IDefaultResolver Members

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion IReadOnlyResolver Members

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion IVisibleResolver Members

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

		#endregion IValuesResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
}
