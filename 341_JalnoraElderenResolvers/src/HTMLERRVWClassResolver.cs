/*
 * Adds only a GetDependencies that returns null to the shared base, so it reports no dependency
 * names.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class HTMLERRVWClassResolver : HTMLERRVWResourceResolverBase
  {
    #region IResolver Members
    public string[] GetDependencies()
    {
      return null;
    }
    #endregion
  }
}
