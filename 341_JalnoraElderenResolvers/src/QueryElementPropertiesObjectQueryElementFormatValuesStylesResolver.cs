/*
 * Decides whether the per-value styles are visible, using six properties that are all named in the
 * static dependency list. The element must not be a filter, an order node or appearance-only. It
 * also must not be of type "Datum", must not be set to "Never", and must not sit on the "Page"
 * axis.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementFormatValuesStylesResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver, IResolver
  {
    private static string[] m_dependencies = new string[6]
    {
      "QueryElementIsFilter",
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode",
      "QueryElementType",
      "QueryElementAxisType",
      "QueryElementVisibility"
    };

    public bool IsVisible(IPropertyBag propertyBag)
    {
      // Example: a non-filter "Axis" element with Visibility "Yes" and AxisType "Page" is hidden
      // by the last test; with any other axis type it is visible.
      if (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || (this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementVisibility", (object) "Never") == 0) || (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementType", (object) "Datum") == 0) || this.TypedCompare(propertyBag, "QueryElementAxisType", (object) "Page") == 0)
        return false;
      return true;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementFormatValuesStylesResolver.m_dependencies;
    }
  }
}
