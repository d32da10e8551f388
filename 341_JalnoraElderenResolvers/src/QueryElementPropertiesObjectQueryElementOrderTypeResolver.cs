/*
 * Resolves an element's ordering kind from four choices, defaulting to "None". Its visibility
 * follows the same five properties as the format filter type, all listed in the shared dependency
 * array. The value table is static and is returned without copying, so every caller sees the same
 * array. Choosing "Custom" is what makes the custom order values property visible.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementOrderTypeResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
  {
    private static ValuesItem[] m_values = new ValuesItem[4]
    {
      new ValuesItem((object) "None", "None"),
      new ValuesItem((object) "Ascending", "Ascending"),
      new ValuesItem((object) "Descending", "Descending"),
      new ValuesItem((object) "Custom", "Custom")
    };
    private static string[] m_dependencies = new string[5]
    {
      "QueryElementIsFilter",
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode",
      "QueryElementVisibility",
      "QueryElementType"
    };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      // With this default the order values property stays hidden, because that resolver requires
      // "Custom".
      value = (object) "None";
      return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
      // The property is hidden for filters, order nodes, appearance-only nodes, Visibility "Never"
      // and Type "Datum", and a TypedCompare result of 0 counts as a match. So an "Axis" element
      // with all three flags false and Visibility "Yes" is visible.
      if (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || (this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementVisibility", (object) "Never") == 0) || (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementType", (object) "Datum") == 0))
        return false;
      return true;
    }

    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      return (IEnumerable<ValuesItem>) QueryElementPropertiesObjectQueryElementOrderTypeResolver.m_values;
    }

    public object GetValueFromName(string name)
    {
      return this.GetValue(QueryElementPropertiesObjectQueryElementOrderTypeResolver.m_values, name);
    }

    public string GetNameFromValue(object value)
    {
      return this.GetName(QueryElementPropertiesObjectQueryElementOrderTypeResolver.m_values, value);
    }

    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementOrderTypeResolver.m_dependencies;
    }
  }
}
