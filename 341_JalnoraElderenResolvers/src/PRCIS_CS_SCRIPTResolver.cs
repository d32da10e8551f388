/*
 * Holds a Yes/No setting that is never shown, since IsVisible always returns false. It defaults to
 * "No". GetValues still lists both choices, so a stored value can be mapped to a label and back
 * through the base helpers. GetDependencies returns null because none of the answers reads another
 * property.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCIS_CS_SCRIPT_Resolver.
	/// </summary>
	internal sealed class PRCIS_CS_SCRIPTResolver : PRCResourceResolverBase, IVisibleResolver, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			value = "No";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Takes no notice of the bag, so no property value can make this setting visible.
			return false;
		}

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(Object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Null rather than an empty array; callers receive null here.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
