/*
 * Resolves a property defaulting to false, with no visibility interface and a null dependency
 * list, so nothing in the bag affects its answers.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementValuesResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver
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
