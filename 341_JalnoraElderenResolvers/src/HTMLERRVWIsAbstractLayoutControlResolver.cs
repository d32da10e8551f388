/*
 * Keeps the HTMLERRVW IsAbstractLayoutControl property read-only and hidden in every case, with a
 * default of false.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class HTMLERRVWIsAbstractLayoutControlResolver : HTMLERRVWResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IReadOnlyResolver, Jalnora.Common.Properties.IVisibleResolver
  {
    #region IDefaultResolver Members
    public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
    {
      // With false as the default, the tests for true in the BackColor and ForeColor visibility
      // checks do not hide those properties unless the bag holds a different value.
      value = false;
      return true;
    }
    #endregion

    #region IReadOnlyResolver Members
    public bool IsReadOnly(Jalnora.Common.Properties.IPropertyBag propertyBag)
    {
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
