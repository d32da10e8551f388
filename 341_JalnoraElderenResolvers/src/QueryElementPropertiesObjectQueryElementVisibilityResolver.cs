/*
 * Resolves an element's visibility setting from "Yes", "No" and "Never", defaulting to "Yes".
 * Several resolvers here hide their properties when it is "Never". The setting itself is shown
 * only when the element is not a filter, an order node or appearance-only. Its value table and
 * dependency list are shared static arrays.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementVisibilityResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
  {
    private static ValuesItem[] m_values = new ValuesItem[3]
    {
      new ValuesItem((object) "Yes", "Yes"),
      new ValuesItem((object) "No", "No"),
      new ValuesItem((object) "Never", "Never")
    };
    private static string[] m_dependencies = new string[3]
    {
      "QueryElementIsFilter",
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode"
    };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      // With "Yes" as the default, the "Never" tests in other resolvers pass until the value is
      // set to "Never".
      value = (object) "Yes";
      return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
      // Example: IsFilter, IsOrderNode and IsOnlyAppearanceNode all false give true, and any one
      // of them true gives false.
      if (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0)
        return false;
      return true;
    }

    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      return (IEnumerable<ValuesItem>) QueryElementPropertiesObjectQueryElementVisibilityResolver.m_values;
    }

    public object GetValueFromName(string name)
    {
      return this.GetValue(QueryElementPropertiesObjectQueryElementVisibilityResolver.m_values, name);
    }

    public string GetNameFromValue(object value)
    {
      return this.GetName(QueryElementPropertiesObjectQueryElementVisibilityResolver.m_values, value);
    }

    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementVisibilityResolver.m_dependencies;
    }
  }
}
