/*
 * Resolves a hidden property whose default is false: GetDefaultValue reports false and succeeds,
 * IsVisible answers false for any bag, and GetDependencies returns null, naming no other
 * properties as inputs.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementAggregatedByIsDefinedByResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = (object) false;
      return true;
    }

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
