/*
 * Governs the HTMLERRVW ForeColor property: it has a system-colour default, is hidden by attribute
 * type and layout kind, and applies for any FormType but Text.
 */
using Jalnora.Common.Properties;
using System.Resources;
using System.Drawing;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class HTMLERRVWForeColorResolver : HTMLERRVWResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IApplyResolver
  {
    #region IDefaultResolver Members
    public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
    {
      // ColorConverter turns the invariant name WindowText into a System.Drawing.Color for that
      // system colour, boxed into value; a new converter is built on each call.
      value = new ColorConverter().ConvertFromInvariantString("WindowText");
      return true;
    }
    #endregion
    #region IVisibleResolver Members
    /// <summary>
    /// Uses the same eight excluded AttTypes as BackColor and is also hidden when
    /// IsAbstractLayoutControl is true with UserMode 1. There is no Fill test, so Fill false leaves
    /// ForeColor visible.
    /// </summary>
    public bool IsVisible(Jalnora.Common.Properties.IPropertyBag propertyBag)
    {

      if (
        TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.IMAGE) == 0
        || 
        TypedCompareFromContext(propertyBag, "AttType", (int)Jalnora.Elderen.Common.eDBType.SDT) == 0
         )
        return false;

      if (
 TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0
 && 
	TypedCompareFromContext(propertyBag, "UserMode", 1) == 0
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
    public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
    {
      if (CompareFromContext(propertyBag, "FormType", "Text") != 0)
        return true;
      return false;
    }
    #endregion

    #region IResolver Members
    /// <summary>
    /// IsAbstractLayoutControl is listed because IsVisible reads it from the bag, alongside AttID.
    /// </summary>
    static private string[] m_dependencies = new string[] { "AttID", "IsAbstractLayoutControl" };

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    #endregion
  }
}
