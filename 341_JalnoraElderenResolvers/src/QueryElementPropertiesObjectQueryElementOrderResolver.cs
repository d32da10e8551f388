/*
 * Resolves a two-choice sort direction that defaults to "Ascending" and is shown only on order
 * nodes that are not appearance-only. Its value table and two-entry dependency list are static
 * arrays returned to callers as they are. Names map to values through the base helpers GetValue
 * and GetName.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementOrderResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
  {
    private static ValuesItem[] m_values = new ValuesItem[2]
    {
      new ValuesItem((object) "Ascending", "Ascending"),
      new ValuesItem((object) "Descending", "Descending")
    };
    /// <summary>
    /// Names exactly the two flags that IsVisible reads.
    /// </summary>
    private static string[] m_dependencies = new string[2]
    {
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode"
    };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = (object) "Ascending";
      return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
      // The first test compares with false, so the property is hidden unless IsOrderNode is true,
      // the reverse of the other resolvers here. Example: IsOrderNode true and
      // IsOnlyAppearanceNode false give true.
      if (this.TypedCompare(propertyBag, "QueryElementIsOrderNode", false) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0)
        return false;
      return true;
    }

    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      return (IEnumerable<ValuesItem>) QueryElementPropertiesObjectQueryElementOrderResolver.m_values;
    }

    public object GetValueFromName(string name)
    {
      return this.GetValue(QueryElementPropertiesObjectQueryElementOrderResolver.m_values, name);
    }

    public string GetNameFromValue(object value)
    {
      return this.GetName(QueryElementPropertiesObjectQueryElementOrderResolver.m_values, value);
    }

    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementOrderResolver.m_dependencies;
    }
  }
}
