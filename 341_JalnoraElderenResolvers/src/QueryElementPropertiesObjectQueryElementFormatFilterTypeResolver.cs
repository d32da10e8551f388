/*
 * Resolves a three-choice property that controls which values are shown, defaulting to
 * "ShowAllValues". Its visibility is computed from five other properties in the bag, and
 * GetDependencies lists all of them. The value table and the dependency list are static arrays
 * shared by every instance. Names and values are mapped through the base helpers GetValue and
 * GetName, using m_values.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementFormatFilterTypeResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
  {
    private static ValuesItem[] m_values = new ValuesItem[3]
    {
      new ValuesItem((object) "ShowAllValues", "Show all values"),
      new ValuesItem((object) "HideAllValues", "Hide all values"),
      new ValuesItem((object) "ShowSomeValues", "Show some values")
    };
    /// <summary>
    /// Names the properties that IsVisible reads, so this list has to change whenever the condition
    /// below does.
    /// </summary>
    private static string[] m_dependencies = new string[5]
    {
      "QueryElementIsFilter",
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode",
      "QueryElementType",
      "QueryElementVisibility"
    };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = (object) "ShowAllValues";
      return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
      // The property is hidden when the element is a filter, an order node or only an appearance
      // node, when Visibility is "Never", or when Type is "Datum"; a TypedCompare result of 0
      // counts as a match. Example: with IsFilter, IsOrderNode and IsOnlyAppearanceNode all false,
      // Visibility "Yes" and Type "Axis", the method returns true.
      if (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || (this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementVisibility", (object) "Never") == 0) || (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementType", (object) "Datum") == 0))
        return false;
      return true;
    }

    public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
    {
      return (IEnumerable<ValuesItem>) QueryElementPropertiesObjectQueryElementFormatFilterTypeResolver.m_values;
    }

    public object GetValueFromName(string name)
    {
      return this.GetValue(QueryElementPropertiesObjectQueryElementFormatFilterTypeResolver.m_values, name);
    }

    public string GetNameFromValue(object value)
    {
      return this.GetName(QueryElementPropertiesObjectQueryElementFormatFilterTypeResolver.m_values, value);
    }

    public bool GetNonExclusiveValuesSupported()
    {
      return false;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementFormatFilterTypeResolver.m_dependencies;
    }
  }
}
