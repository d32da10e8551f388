/*
 * Resolves the appearance-only flag as a hidden property defaulting to false, which the visibility
 * tests of other resolvers here compare against true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementIsOnlyAppearanceNodeResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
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
