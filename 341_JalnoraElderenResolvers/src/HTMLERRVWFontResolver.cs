/*
 * Governs the HTMLERRVW Font property with a fixed default string, hides it for some attribute
 * types, and applies it only when UserMode is 1.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class HTMLERRVWFontResolver : HTMLERRVWResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
  {
    #region IDefaultResolver Members
    /// <summary>
    /// The default is one string holding a font name and a size of 10, separated by a comma.
    /// </summary>
    public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
    {
      value = "Microsoft Sans Serif,10";
      return true;
    }
    #endregion

    #region IVisibleResolver Members
    /// <summary>
    /// Excludes only three types, CLASS_ATTRIBUTE, FLXCHOICE and SDTGRIDICO, so unlike BackColor,
    /// Font stays visible for IMAGE, SDT, HTML and SDTGRID.
    /// </summary>
    public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
    {
      if(
        TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.CLASS_ATTRIBUTE) == 0)
        return false;

      if(
      TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.FLXCHOICE) == 0)
        return false;

      if(
      TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.SDTGRIDICO) == 0)
        return false;

      return true;
    }
    #endregion

    #region IApplyResolver Members
    public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
    {
      if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
        return true;
      return false;
    }
    #endregion

    #region IResolver Members
    /// <summary>
    /// AttID is the only dependency listed; UserMode and AttType are declared by the context
    /// resolver.
    /// </summary>
    static private string[] m_dependencies = new string[] { "AttID" };

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    #endregion
  }
}
