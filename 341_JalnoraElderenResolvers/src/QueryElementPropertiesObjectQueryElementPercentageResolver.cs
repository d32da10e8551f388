/*
 * Resolves a property defaulting to false; it implements no visibility interface, and
 * GetDependencies returns null, so no other property is named as an input.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementPercentageResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = (object) false;
      return true;
    }

    public string[] GetDependencies()
    {
      return (string[]) null;
    }
  }
}
