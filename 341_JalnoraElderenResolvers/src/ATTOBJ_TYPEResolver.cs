/*
 * Describes a hidden, read-only, single-choice property whose codes identify the kind of object.
 * The default code is the first entry of the static table, which GetValues returns directly and
 * which the base helpers GetValue and GetName search for conversions. It returns null for
 * dependencies because none of its answers read the bag.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTOBJ_TYPEResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Must stay one of the codes in the table so that GetNameFromValue can map the default
			// to a name.
			value = "id_OTYPE_ATT";
			return true;
		}

		/// <summary>
		/// String codes compared by other resolvers in this document, such as "id_OTYPE_VAR" and
		/// "id_OTYPE_SDT".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("id_OTYPE_ATT", "Attribute"),
																  new ValuesItem("id_OTYPE_VAR", "Variable"),
																  new ValuesItem("id_OTYPE_DOM", "Domain"),
																  new ValuesItem("id_OTYPE_SDT", "SDTItem")};

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
	}
}
