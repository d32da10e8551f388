/*
 * Resolves whether an element is an "Axis" or a "Datum", the two values that other resolvers here
 * test to hide their properties. It has no default of its own and is visible only when the element
 * is not a filter, an order node or appearance-only. Names and values are mapped through the base
 * helpers, using its static table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementTypeResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver, IResolver, IValuesResolver
  {
    private static ValuesItem[] m_values = new ValuesItem[2]
    {
      new ValuesItem((object) "Axis", "Axis"),
      new ValuesItem((object) "Datum", "Datum")
    };
    /// <summary>
    /// Lists exactly the three flags that IsVisible reads. The array is returned without copying,
    /// so callers share it.
    /// </summary>
    private static string[] m_dependencies = new string[3]
    {
      "QueryElementIsFilter",
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode"
    };

    public bool IsVisible(IPropertyBag propertyBag)
    {
      if (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0)
        return false;
      return true;
    }

    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      return (IEnumerable<ValuesItem>) QueryElementPropertiesObjectQueryElementTypeResolver.m_values;
    }

    public object GetValueFromName(string name)
    {
      return this.GetValue(QueryElementPropertiesObjectQueryElementTypeResolver.m_values, name);
    }

    public string GetNameFromValue(object value)
    {
      return this.GetName(QueryElementPropertiesObjectQueryElementTypeResolver.m_values, value);
    }

    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementTypeResolver.m_dependencies;
    }
  }
}
