/*
 * Gives the HTMLERRVW HelpKeyword property a fixed default of 67, keeps it hidden in every case
 * and lists no dependencies.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class HTMLERRVWHelpKeywordResolver : HTMLERRVWResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver
  {
    #region IDefaultResolver Members
    public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
    {
      // The boxed int default ignores the property bag, so it is the same on every call.
      value = 67;
      return true;
    }
    #endregion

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
