/*
 * Keeps its property hidden whatever the property bag holds and names no dependencies; it supplies
 * no default value of its own.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementDscDefaultResolver : QueryElementPropertiesObjectResourceResolverBase, IVisibleResolver, IResolver
  {
    public bool IsVisible(IPropertyBag propertyBag)
    {
      return false;
    }

    public string[] GetDependencies()
    {
      return (string[]) null;
    }
  }
}
