/*
 * Supplies a three-choice setting for analytics data collection, with a fixed default and lookups
 * between names and values. Visibility depends on IsMain and ANALYTICS_PROVIDER, and both are
 * declared as dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections.Generic;

namespace Jalnora.Patterns.Dashboard.Resolvers
{
	internal sealed class PATTERNidAnalyticsDataCollectionBehaviorResolver : ResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver

		/// <summary>
		/// This always succeeds. The default equals the value of the first entry in m_values, so
		/// changing either one means checking the other.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "idAnalyticsBehaviorEnabled";
			return true;
		}

		#endregion

		#region IVisibleResolver

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hide in main
			if (TypedCompare(propertyBag, "IsMain", false) == 0)
			{
				return false;
			}
			// Hide if not using analytics
			if (TypedCompare(propertyBag, "ANALYTICS_PROVIDER", "NONE") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion

		#region IValuesResolver

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		/// <summary>
		/// Both lookups use the inherited helpers over the same m_values table, so names and values
		/// stay paired.
		/// </summary>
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

		#region IResolver

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		#region Private Static Members

		/// <summary>
		/// Each entry pairs an id string with readable text. GetValues hands out this shared static
		/// array itself.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("idAnalyticsBehaviorEnabled", "Enabled"),
			new ValuesItem("idAnalyticsBehaviorImplicitDisabled", "Implicit disabled"),
			new ValuesItem("idAnalyticsBehaviorFullyDisabled", "Fully disabled")
		};

		/// <summary>
		/// Lists exactly the two properties that IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] { "IsMain", "ANALYTICS_PROVIDER" };

		#endregion
	}
}
