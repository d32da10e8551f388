/*
 * Makes the HTMLERRVW ControlName property applicable only when UserMode compares equal to 1, with
 * no dependencies of its own; the factory registers the name's validation and default resolvers
 * separately.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class HTMLERRVWControlNameResolver : HTMLERRVWResourceResolverBase, Jalnora.Common.Properties.IApplyResolver, Jalnora.Common.Properties.IResolver
  {
    #region IApplyResolver Members
    public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
    {
      if(TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
        return true;
      return false;
    }
    #endregion

    #region IResolver Members
    public string[] GetDependencies()
    {
      return null;
    }
    #endregion
  }
}
