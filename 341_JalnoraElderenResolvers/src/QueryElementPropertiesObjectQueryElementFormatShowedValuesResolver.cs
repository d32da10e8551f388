/*
 * Decides whether the list of shown values is offered. It is visible only when the element is not
 * a filter, an order node or appearance-only, is not of type "Datum", is not set to "Never", and
 * has FormatFilterType "ShowSomeValues".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementFormatShowedValuesResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver, IResolver
  {
    private static string[] m_dependencies = new string[6]
    {
      "QueryElementIsFilter",
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode",
      "QueryElementFormatFilterType",
      "QueryElementType",
      "QueryElementVisibility"
    };

    public bool IsVisible(IPropertyBag propertyBag)
    {
      // The != 0 test hides the property for any filter type other than "ShowSomeValues". That
      // type defaults to "ShowAllValues", so the property starts hidden. Choosing
      // "ShowSomeValues", with Type "Axis" and Visibility "Yes", makes it visible.
      if (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || (this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementVisibility", (object) "Never") == 0) || (this.TypedCompare(propertyBag, "QueryElementFormatFilterType", (object) "ShowSomeValues") != 0 || this.TypedCompare(propertyBag, "QueryElementType", (object) "Datum") == 0))
        return false;
      return true;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementFormatShowedValuesResolver.m_dependencies;
    }
  }
}
