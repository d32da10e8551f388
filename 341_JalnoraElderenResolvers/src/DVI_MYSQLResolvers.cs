/*
 * Holds the per-property resolvers for DVI_MYSQL objects, all derived from
 * DVI_MYSQLResourceResolverBase. HelpKeyword gets a fixed integer default and is hidden, and
 * EXTNAM gets a "YES" default plus a YES/NO value list. NAME, LOC and SCHEMA only answer
 * GetDependencies, and every GetDependencies here returns null.
 */
using System.Collections.Generic;
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DVI_MYSQLHelpKeywordResolver : DVI_MYSQLResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Fixed, whatever the property bag holds. The loader declares HelpKeyword as
			// System.Int32, so this boxed int matches that type.
			value = 86;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Returns false for any bag, so the property is never shown.
			return false;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_MYSQLNAMEResolver : DVI_MYSQLResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_MYSQLLOCResolver : DVI_MYSQLResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_MYSQLSCHEMAResolver : DVI_MYSQLResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}
	internal sealed class DVI_MYSQLEXTNAMResolver : DVI_MYSQLResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

		/// <summary>
		/// Static, so one array serves all instances. GetValues returns this array itself, and the
		/// two lookups below search it through the base class's GetValue and GetName helpers.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
			{
				new ValuesItem("YES", "Yes"),
				new ValuesItem("NO", "No"),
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

		/// <summary>
		/// Reports false, so only the single listed value is offered rather than combinations.
		/// </summary>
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
