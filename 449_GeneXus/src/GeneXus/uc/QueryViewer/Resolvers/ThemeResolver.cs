/*
 * Gives the always-hidden Theme property a default equal to the name of the theme object
 * referenced by the model's own Theme property. When no theme is set, the default is an empty
 * string.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;

namespace GeneXus.uc.QueryViewer.Resolvers
{
  internal class ThemeResolver : ResolverBase, IVisibleResolver, IDefaultResolver
  {
    #region IVisibleResolver Members

    public bool IsVisible(IPropertyBag properties)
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

    #region IDefaultResolver Members

    public bool GetDefaultValue(IPropertyBag properties, out object value)
    {
      // The bag is expected to be a PropertyManager holding the model under "Model"; the theme
      // reference is read from the model's properties, not the control's.
      KBModel pb = (properties as PropertyManager).GetPropertyValue<KBModel>("Model");
      KBObjectReference ob = ((PropertiesObject)pb).GetPropertyValue<KBObjectReference>("Theme");
      if (ob != null)
      {
        KBObject k = ob.GetKBObject(pb);
        value = k.Name;
        return true;
      }
      else
      {
        value = "";
        return true;
      }
    }

    #endregion
  }
}
