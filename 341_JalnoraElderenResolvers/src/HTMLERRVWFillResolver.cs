/*
 * Governs the HTMLERRVW Fill property: its default is true, it is hidden for some attribute types,
 * and it applies only when UserMode is 1.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class HTMLERRVWFillResolver : HTMLERRVWResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
  {
    #region IDefaultResolver Members
    /// <summary>
    /// Because this default is true, the Fill test in the BackColor resolver does not hide
    /// BackColor unless Fill has been set to false.
    /// </summary>
    public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
    {
      value = true;
      return true;
    }
    #endregion

    #region IVisibleResolver Members
    /// <summary>
    /// Hides Fill when AttType is IMAGE, SDT, CLASS_ATTRIBUTE, FLXCHOICE, FLXFORMPROTSEC, FLXTEXT,
    /// HTML or SDTGRID, the same eight types the BackColor and ForeColor resolvers exclude; any
    /// other AttType shows it.
    /// </summary>
    public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
    {
      if (
TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.IMAGE) == 0
|| 
 TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.SDT) == 0
)
        return false;

      if(
      TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.CLASS_ATTRIBUTE) == 0)
        return false;

      if(
      TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.FLXCHOICE) == 0)
        return false;
      
      if(
      TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.FLXFORMPROTSEC) == 0)
        return false;

      if(
      TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.FLXTEXT) == 0)
        return false;
      
      if(
      TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.HTML) == 0)
        return false;

      
      if(
      TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.SDTGRID) == 0)
        return false;

      return true;
    }
    #endregion

    #region IApplyResolver Members
    /// <summary>
    /// Only a UserMode equal to 1 makes the property apply; BackColor tests FormType instead.
    /// </summary>
    public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
    {
      if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
        return true;
      return false;
    }
    #endregion

    #region IResolver Members
    /// <summary>
    /// AttID is the only dependency listed; the context keys are declared by the context resolver.
    /// </summary>
    static private string[] m_dependencies = new string[] { "AttID" };

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    #endregion
  }
}
