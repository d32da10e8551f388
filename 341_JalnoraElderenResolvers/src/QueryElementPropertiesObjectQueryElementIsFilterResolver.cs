/*
 * Resolves the filter flag as a hidden, read-only property defaulting to false. The other
 * resolvers here compare this flag with true, so by default they treat an element as not a filter.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementIsFilterResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = (object) false;
      return true;
    }

    public bool IsReadOnly(IPropertyBag propertyBag)
    {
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
