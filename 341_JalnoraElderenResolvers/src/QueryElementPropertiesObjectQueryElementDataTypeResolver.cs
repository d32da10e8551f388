/*
 * Resolves a property that is read-only and hidden in every case, with the string "Character" as
 * its default; none of its answers read the property bag, and it names no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class QueryElementPropertiesObjectQueryElementDataTypeResolver : QueryElementPropertiesObjectResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver
  {
    public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
    {
      value = (object) "Character";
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
