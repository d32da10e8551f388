/*
 * Gives the always-hidden TranslationType property a default read from the model's TranslationType
 * property; no dependencies are declared.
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
  internal class TranslationTypeResolver : ResolverBase, IVisibleResolver, IDefaultResolver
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
			// Fully qualified because this namespace has its own ResolverHelper class, which has
			// no GetModel method.
			KBModel pb = Jalnora.Elderen.Common.Resolvers.ResolverHelper.GetModel(properties);
			value = ((PropertiesObject)pb).GetPropertyValue<string>("TranslationType");
			return true;
		}

    #endregion
  }
}
