/*
 * Resolves a property defaulting to true that is hidden for aggregation functions, appearance-only
 * nodes and filters; its static dependency list also names the order-node flag.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementUseDomainDescriptionsResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
  {
    private static string[] m_dependencies = new string[4]
    {
      "QueryElementFunctionType",
      "QueryElementIsFilter",
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode"
    };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = (object) true;
      return true;
    }

    public bool IsVisible(IPropertyBag propertyBag)
    {
      // Example: FunctionType "Aggregation" hides the property whatever the flags hold, while any
      // other function type with IsFilter and IsOnlyAppearanceNode false shows it.
      if (this.TypedCompare(propertyBag, "QueryElementFunctionType", (object) "Aggregation") == 0 || this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true) == 0 || this.TypedCompare(propertyBag, "QueryElementIsFilter", true) == 0)
        return false;
      return true;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementUseDomainDescriptionsResolver.m_dependencies;
    }
  }
}
