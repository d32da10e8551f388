/*
 * Decides whether custom order values are offered, reading six properties named in its static
 * dependency list. They are shown only when OrderType is "Custom", on an element that is not
 * "Datum", not set to "Never", and not a filter, an order node or appearance-only.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementOrderTypeValuesResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver, IResolver
  {
    private static string[] m_dependencies = new string[6]
    {
      "QueryElementIsFilter",
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode",
      "QueryElementVisibility",
      "QueryElementOrderType",
      "QueryElementType"
    };

    public bool IsVisible(IPropertyBag propertyBag)
    {
      // Because OrderType defaults to "None", the != 0 test hides this property until "Custom" is
      // chosen.
      if (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || (this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementVisibility", (object) "Never") == 0) || (this.TypedCompare(propertyBag, "QueryElementOrderType", (object) "Custom") != 0 || this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || (this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementType", (object) "Datum") == 0)))
        return false;
      return true;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementOrderTypeValuesResolver.m_dependencies;
    }
  }
}
