/*
 * Resolves a property defaulting to true that is hidden in every case, while listing the three
 * node-kind flags as dependencies in a shared static array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementVisibleResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
  {
    private static string[] m_dependencies = new string[3]
    {
      "QueryElementIsFilter",
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode"
    };

    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = (object) true;
      return true;
    }

    /// <summary>
    /// Whatever the three flags hold, the method ends by returning false, so the property never
    /// shows.
    /// </summary>
    public bool IsVisible(IPropertyBag propertyBag)
    {
      if (this.TypedCompare(propertyBag, "QueryElementIsFilter", true) != 0 && this.TypedCompare(propertyBag, "QueryElementIsOrderNode", true) != 0)
        this.TypedCompare(propertyBag, "QueryElementIsOnlyAppearanceNode", true);
      return false;
    }

    public string[] GetDependencies()
    {
      return QueryElementPropertiesObjectQueryElementVisibleResolver.m_dependencies;
    }
  }
}
