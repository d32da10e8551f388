/*
 * Resolves a hidden property defaulting to true; GetDefaultValue always reports success, and
 * GetDependencies returns null, so no other property feeds its answers.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementNameIsValueDefaultResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = (object) true;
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
