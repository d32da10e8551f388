/*
 * Supplies resolvers for the properties of a query element object. Each derives from a base that
 * lazily builds one ResourceManager shared across all of them, and reports through GetDependencies
 * the property names its answers read from the bag. Name and Description are hidden when any of
 * the three QueryElementIs flags compares equal to true. CompleteDescription and IsOrderNode are
 * always hidden. The function type is a hidden two-value list that defaults to "None".
 */
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal class QueryElementPropertiesObjectResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
	{
		/// <summary>
		/// One static instance serves every derived resolver. It is created on the first call, from
		/// the calling type's assembly.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager() {

			if (m_ResourceManager == null) {
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	internal sealed class QueryElementPropertiesObjectNameResolver : QueryElementPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver {

		/// <summary>
		/// Lists exactly the three flags that IsVisible reads. The Description resolver lists the
		/// same names in a different order.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "QueryElementIsFilter", "QueryElementIsOrderNode", "QueryElementIsOnlyAppearanceNode" };

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) {
			// Each flag is compared with the bool true, and any match hides the property. For
			// example, a bag with QueryElementIsFilter set to true hides Name whatever the other
			// two flags hold.
			if (TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0) { return false; }
			return true;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	internal sealed class QueryElementPropertiesObjectDescriptionResolver : QueryElementPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver {

		private static readonly string[] m_dependencies = new string[] { "QueryElementIsOrderNode", "QueryElementIsFilter", "QueryElementIsOnlyAppearanceNode" };

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0) { return false; }
			return true;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	internal sealed class QueryElementPropertiesObjectCompleteDescriptionResolver : QueryElementPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver {

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) {

			return false;
		}

		public string[] GetDependencies() {
			return null;
		}
	}

	internal sealed class QueryElementPropertiesObjectQueryElementIsOrderNodeResolver : QueryElementPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver {

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) {
			// The default is the boxed bool false, so an element counts as not being an order node
			// unless the value is set.
			value = false;
			return true;
		}

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) {

			return false;
		}

		public string[] GetDependencies() {
			return null;
		}
	}

	internal sealed class QueryElementPropertiesObjectQueryElementFunctionTypeResolver : QueryElementPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IValuesResolver {

		/// <summary>
		/// The two allowed entries, each built from the same string used twice.
		/// </summary>
		private static readonly ValuesItem[] m_values = new ValuesItem[] { new ValuesItem("Aggregation", "Aggregation"), new ValuesItem("None", "None") };
		private static readonly string[] m_dependencies = new string[] { "QueryElementIsOrderNode", "QueryElementIsFilter" };

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value) {

			// The default is the string "None", which matches one of the entries in m_values.
			value = "None";
			return true;
		}

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) {

			return false;
		}

		public IEnumerable<ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag) {

			return m_values;
		}

		public object GetValueFromName(string name) {

			// Both conversions delegate to base helpers over the same m_values array, so
			// name-to-value and value-to-name lookups use one list.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value) {

			return GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported() {

			// Returns false, so the listed values are offered only as exclusive choices.
			return false;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}

	internal sealed class QueryElementPropertiesObjectQueryElementAggregationTypeEnumResolver : QueryElementPropertiesObjectResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver {

		/// <summary>
		/// Lists the function type and two of the flags as the properties this resolver's
		/// visibility reads.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "QueryElementFunctionType", "QueryElementIsFilter", "QueryElementIsOrderNode" };

		public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "QueryElementFunctionType", "Aggregation") != 0 || TypedCompare(propertyBag, "QueryElementFunctionType", "Aggregation") == 0) { return false; }
			return true;
		}

		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
}
