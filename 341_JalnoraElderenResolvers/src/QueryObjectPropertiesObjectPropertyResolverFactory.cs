/*
 * Gives defaults, choice lists and visibility rules for the properties of a query object. Every
 * resolver here builds on a base that lazily creates one shared resource manager, and every
 * GetDefaultValue returns true with a fixed value. The output type property drives most of the
 * rest. Its resolver offers six display kinds, and the display-related resolvers read its value
 * from the property bag through TypedCompare to decide whether they are shown, naming it in
 * GetDependencies. The trend period adds a second condition on the include-trend flag, so its
 * visibility depends on two properties.
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal class QueryObjectPropertiesObjectResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
		private static ResourceManager m_ResourceManager;
		
		public ResourceManager GetResourceManager()
		{
			// The manager is created on the first call and reused after that; because the field is
			// static, every resolver below shares the one instance.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}	
	}
	
	/// <summary>
	/// This resolver only supplies a default: an empty string, with no choice list and no
	/// dependencies.
	/// </summary>
	internal sealed class QueryObjectPropertiesObjectNameResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = "";
				return true;
			}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidRemoveDuplicatesResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				// The default here is a boolean false, unlike the string defaults of the
				// neighbouring resolvers.
				value = false;
				return true;
			}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidMaxRowsResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				// The default is an empty string, not a number.
				value = "";
				return true;
			}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidTextForNullValuesResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = "";
				return true;
			}

		public string[] GetDependencies()
		{
			return null;
		}
	}
	
	/// <summary>
	/// This is the output type resolver. The keys in its m_values are the ones the display
	/// resolvers below compare against.
	/// </summary>
	internal sealed class QueryObjectPropertiesObjectidQueryOutputTypeResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = "id_DEFAULT";
				return true;
			}

		/// <summary>
		/// There are six kinds; id_DEFAULT is both the first entry and the value GetDefaultValue
		/// returns.
		/// </summary>
		private static ValuesItem[] m_values = {
										new ValuesItem("id_DEFAULT", "Default"),
										new ValuesItem("id_CARD", "Card"),
										new ValuesItem("id_CHART", "Chart"),
										new ValuesItem("id_MAP", "Map"),
										new ValuesItem("id_PIVOT", "Pivot Table"),
										new ValuesItem("id_TABLE", "Table")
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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidQueryTitleResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = "";
				return true;
			}

		/// <summary>
		/// This lists the one property that IsVisible reads, and GetDependencies returns it.
		/// </summary>
		static string[] m_dependencies = {
			"idQueryOutputType"
		};

		/// <summary>
		/// The title is shown for every output type except id_CARD. A non-zero compare breaks out
		/// to return true, while a match falls through to return false. For example, id_CHART makes
		/// the title visible and id_CARD hides it.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// The do/while(false) block runs exactly once and exists only so break can skip to the
			// visible return; breaking means the condition held.
			do
			{
				if (TypedCompare(propertyBag, "idQueryOutputType", "id_CARD") != 0)
					break;

				return false;
			}
			while (false);

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidShowValuesResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				// This is the only boolean default in these resolvers that is true.
				value = true;
				return true;
			}

		static string[] m_dependencies = {
			"idQueryOutputType"
		};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			do
			{
				// The property is visible when the output type is id_DEFAULT, id_CHART or id_MAP,
				// because any one match breaks to return true. For id_CARD, id_PIVOT or id_TABLE
				// it returns false.
				if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") == 0 ||
					TypedCompare(propertyBag, "idQueryOutputType", "id_CHART") == 0 ||
					TypedCompare(propertyBag, "idQueryOutputType", "id_MAP") == 0)
					break;

				return false;
			}
			while (false);

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidShowDataAsResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = "id_VALUES";
				return true;
			}

		static string[] m_dependencies = {
			"idQueryOutputType"
		};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			do
			{
				// The property is visible only for id_DEFAULT or id_CARD. The orientation, trend,
				// trend-period, sparkline and max-and-min resolvers repeat this same test.
				if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") == 0 ||
					TypedCompare(propertyBag, "idQueryOutputType", "id_CARD") == 0)
					break;

				return false;
			}
			while (false);

			return true;
		}

		/// <summary>
		/// There are three display modes, and the first, id_VALUES, is the default.
		/// </summary>
		private static ValuesItem[] m_values = {
										new ValuesItem("id_VALUES", "Values"),
										new ValuesItem("id_PERCENTAGES", "Percentages"),
										new ValuesItem("id_VALUES_AND_PERCENTAGES", "Values and percentages")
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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidOrientationResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = "id_HORIZONTAL";
				return true;
			}

		static string[] m_dependencies = {
			"idQueryOutputType"
		};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			do
			{
				// This is the same DEFAULT-or-CARD test as the show-data-as resolver, so both
				// properties appear and disappear together.
				if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") == 0 ||
					TypedCompare(propertyBag, "idQueryOutputType", "id_CARD") == 0)
					break;

				return false;
			}
			while (false);

			return true;
		}

		private static ValuesItem[] m_values = {
										new ValuesItem("id_HORIZONTAL", "Horizontal"),
										new ValuesItem("id_VERTICAL", "Vertical")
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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidIncludeTrendResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = false;
				return true;
			}

		static string[] m_dependencies = {
			"idQueryOutputType"
		};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			do
			{
				// This is the same DEFAULT-or-CARD test; the flag this resolver controls is in
				// turn read by the trend period's IsVisible.
				if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") == 0 ||
					TypedCompare(propertyBag, "idQueryOutputType", "id_CARD") == 0)
					break;

				return false;
			}
			while (false);

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidTrendPeriodResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = "id_SINCE_THE_BEGINNING";
				return true;
			}

		/// <summary>
		/// There are two entries because IsVisible reads both the output type and the trend flag.
		/// </summary>
		static string[] m_dependencies = {
			"idQueryOutputType",
			"idIncludeTrend"
		};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			do
			{
				// First gate: the output type must be id_DEFAULT or id_CARD, or the method returns
				// false before the trend flag is read.
				if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") == 0 ||
					TypedCompare(propertyBag, "idQueryOutputType", "id_CARD") == 0)
					break;

				return false;
			}
			while (false);

			do
			{
				// Second gate: the trend flag must compare unequal to false. For example, id_CARD
				// with idIncludeTrend true is visible, while id_CARD with false, or id_TABLE with
				// any flag value, is hidden.
				if (TypedCompare(propertyBag, "idIncludeTrend", false) != 0)
					break;

				return false;
			}
			while (false);

			return true;
		}

		/// <summary>
		/// There are ten periods, from the whole history down to the last second; the first entry
		/// is the default.
		/// </summary>
		private static ValuesItem[] m_values = {
										new ValuesItem("id_SINCE_THE_BEGINNING", "Since the beginning"),
										new ValuesItem("id_LAST_YEAR", "Last year"),
										new ValuesItem("id_LAST_SEMESTER", "Last semester"),
										new ValuesItem("id_LAST_QUARTER", "Last quarter"),
										new ValuesItem("id_LAST_MONTH", "Last month"),
										new ValuesItem("id_LAST_WEEK", "Last week"),
										new ValuesItem("id_LAST_DAY", "Last day"),
										new ValuesItem("id_LAST_HOUR", "Last hour"),
										new ValuesItem("id_LAST_MINUTE", "Last minute"),
										new ValuesItem("id_LAST_SECOND", "Last second")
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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidIncludeSparklineResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = false;
				return true;
			}

		static string[] m_dependencies = {
			"idQueryOutputType"
		};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			do
			{
				// This is the same DEFAULT-or-CARD test as the trend and orientation resolvers.
				if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") == 0 ||
					TypedCompare(propertyBag, "idQueryOutputType", "id_CARD") == 0)
					break;

				return false;
			}
			while (false);

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}

	internal sealed class QueryObjectPropertiesObjectidIncludeMaxAndMinResolver : QueryObjectPropertiesObjectResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		/// <summary>
		/// The default of false is returned the same way whether or not IsVisible shows the
		/// property.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
			{
				value = false;
				return true;
			}

		static string[] m_dependencies = {
			"idQueryOutputType"
		};

		public bool IsVisible(IPropertyBag propertyBag)
		{
			do
			{
				// This is the same DEFAULT-or-CARD test as the sparkline resolver, so the two
				// flags are shown under the same output types.
				if (TypedCompare(propertyBag, "idQueryOutputType", "id_DEFAULT") == 0 ||
					TypedCompare(propertyBag, "idQueryOutputType", "id_CARD") == 0)
					break;

				return false;
			}
			while (false);

			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
