/*
 * Resolves a property whose default is the string "0". Its visibility depends on five other
 * properties listed in a shared static array. It is hidden for filters, order nodes,
 * appearance-only nodes, elements set to "Never" and elements of type "Axis".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementMaximumValueResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
  {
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
      value = (object) "0";
      return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
      // Unlike the format resolvers, the type that hides the property here is "Axis", so a "Datum"
      // element with Visibility "Yes" and all three flags false is visible.
      if (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || (this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementVisibility", (object) "Never") == 0) || this.TypedCompare(propertyBag, "QueryElementType", (object) "Axis") == 0)
        return false;
      return true;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementMaximumValueResolver.m_dependencies;
    }
  }
}
