/*
 * Offers four numeric format choices, 0 through 3, and hides the property for certain attribute
 * types read from the context. IsVisible compares AttType with four codes in turn and returns
 * false on the first match, true otherwise. GetValues returns the full list regardless of the bag,
 * and the dependency list names AttID.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class KBGxFormatResolver : KBResourceResolverBase, IVisibleResolver, IValuesResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any one of the codes 45, 93, 92 or 112 hides the property, so the order of these
			// checks does not change the result.
			if (TypedCompareFromContext(propertyBag, "AttType", 45) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag, "AttType", 93) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag, "AttType", 92) == 0)
			{
				return false;
			}
			if (TypedCompareFromContext(propertyBag, "AttType", 112) == 0)
			{
				return false;
			}
			return true;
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
			return m_dependencies;
		}
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem(0, "Text"),
			new ValuesItem(1, "HTML"),
			new ValuesItem(2, "Raw HTML"),
			new ValuesItem(3, "Text with meaningful spaces"),
		};
		private static string[] m_dependencies = new string[]
		{
			"AttID",
		};
	}
}
