/*
 * Keeps the HTMLERRVW BaseClass property hidden in every case with no dependencies; its default
 * comes from the custom default resolver the factory registers beside it.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class HTMLERRVWBaseClassResolver : HTMLERRVWResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IResolver
  {
    #region IVisibleResolver Members
    public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
    {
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
