/*
 * Decides when the BackColor property of the HTMLERRVW control is shown and applied, and inherits
 * the shared resource manager from its base class.
 */
using Jalnora.Common.Properties;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
  internal sealed class HTMLERRVWBackColorResolver : HTMLERRVWResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver, Jalnora.Common.Properties.IResolver, Jalnora.Common.Properties.IApplyResolver
  {
    #region IVisibleResolver Members
    /// <summary>
    /// Hidden when AttType compares equal to any of eight types (IMAGE, SDT, CLASS_ATTRIBUTE,
    /// FLXCHOICE, FLXFORMPROTSEC, FLXTEXT, HTML, SDTGRID). It is also hidden when UserMode is 1 and
    /// either Fill is false or IsAbstractLayoutControl is true. For example, Fill false with
    /// UserMode 0 stays visible unless AttType is one of those eight.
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
      TypedCompare(propertyBag, "Fill", false) == 0
	  && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
        return false;

      if(
TypedCompare(propertyBag, "IsAbstractLayoutControl", true) == 0
 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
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
    /// Applies for every FormType except Text, since only a zero comparison result marks equality.
    /// </summary>
    public bool IsApplicable(Jalnora.Common.Properties.IPropertyBag propertyBag)
    {
      if (CompareFromContext(propertyBag, "FormType", "Text") != 0)
        return true;
      return false;
    }
    #endregion

    #region IResolver Members
    /// <summary>
    /// Fill and IsAbstractLayoutControl are listed because IsVisible reads them from the bag;
    /// AttType, UserMode and FormType appear in the context resolver's list instead.
    /// </summary>
    static private string[] m_dependencies = new string[] { "AttID", "Fill", "IsAbstractLayoutControl" };

    public string[] GetDependencies()
    {
      return m_dependencies;
    }
    #endregion
  }
}
