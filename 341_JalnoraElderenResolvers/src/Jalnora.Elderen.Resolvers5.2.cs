/*
 * Defines a Yes/No property defaulting to "No" that is shown only when WEB_COMP equals "Yes", the
 * single property its dependency list names.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNURLAccessResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any WEB_COMP value other than "Yes", such as "No" or "Master", gives a non-zero
			// result and hides the property.
			if (this.TypedCompare(propertyBag, "WEB_COMP", "Yes") != 0)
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
		/// Mixed-case "Yes" and "No", matching the "No" default above.
		/// </summary>
		private static Jalnora.Common.Properties.ValuesItem[] m_values = new Jalnora.Common.Properties.ValuesItem[] { new Jalnora.Common.Properties.ValuesItem("Yes", "Yes"), new Jalnora.Common.Properties.ValuesItem("No", "No") };
		private static string[] m_dependencies = new string[] { "WEB_COMP" };
	}
}
