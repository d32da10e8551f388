/*
 * Resolves a property defaulting to the string "0", with the same visibility rule and five-entry
 * dependency list as the maximum value resolver. It is hidden for filters, order nodes,
 * appearance-only nodes, Visibility "Never" and Type "Axis".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementTargetValueResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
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
      // Example: Type "Datum", Visibility "No" and all three flags false pass every test, so the
      // property is visible; of the Visibility values, only "Never" hides it.
      if (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) == 0 || (this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementVisibility", (object) "Never") == 0) || this.TypedCompare(propertyBag, "QueryElementType", (object) "Axis") == 0)
        return false;
      return true;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementTargetValueResolver.m_dependencies;
    }
  }
}
