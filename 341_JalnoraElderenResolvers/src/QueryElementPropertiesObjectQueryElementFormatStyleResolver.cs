/*
 * Resolves a property that is hidden in every case, while declaring three node-kind properties as
 * its dependencies through a shared static array.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementFormatStyleResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver, IResolver
  {
    private static string[] m_dependencies = new string[3]
    {
      "QueryElementIsFilter",
      "QueryElementIsOrderNode",
      "QueryElementIsOnlyAppearanceNode"
    };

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
      return QueryElementPropertiesObjectQueryElementFormatStyleResolver.m_dependencies;
    }
  }
}
