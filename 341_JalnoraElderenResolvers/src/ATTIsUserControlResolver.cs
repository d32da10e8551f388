/*
 * Keeps this property hidden: IsVisible returns false for every property bag, and GetDependencies
 * returns null, so no input properties are declared.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
internal sealed class ATTIsUserControlResolver : ATTResourceResolverBase, IVisibleResolver, IResolver
{
  public bool IsVisible(IPropertyBag propertyBag)
  {
    if (this.CompareFromContext(propertyBag, "UserMode", (object) "1") == 0)
      this.CompareFromContext(propertyBag, "FormType", (object) "Text");
    return false;
  }

  public string[] GetDependencies() => (string[]) null;
}
}
