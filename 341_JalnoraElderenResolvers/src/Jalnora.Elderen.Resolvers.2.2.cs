/*
 * Supplies the editor rules for one Yes/No property: a default of "NO", a fixed two-entry list of
 * choices, and a visibility check that reads idISBUSINESSCOMPONENT. The visibility check and the
 * dependency list name the same single property.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNOBSERVABILITY_GEN_SPANResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "NO";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// A comparison result of 0 means idISBUSINESSCOMPONENT equals false, and in that case
			// the property is hidden.
			if (this.TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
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
			return m_dependencies;
		}

		/// <summary>
		/// Each entry pairs a stored value with its label; the default "NO" matches the second
		/// entry.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] { new Jalnora.Common.Properties.ValuesItem("YES", "Yes"), new Jalnora.Common.Properties.ValuesItem("NO", "No") };
		private static string[] m_dependencies = new string[] { "idISBUSINESSCOMPONENT" };
	}
}
