/*
 * Defaults the master page to the model's idMASTER_PAGE reference, failing when no model resolves
 * or the model has none set.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class MasterPageDefaultResolver : IDefaultResolver
    {
        #region IDefaultResolver Members

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel model = ResolverHelper.GetModel(properties);
            if (model == null)
            {
                value = null;
                return false;
            }

            value = model.GetPropertyValue<WebPanelReference>("idMASTER_PAGE");
            // The success flag reflects whether a reference was found.
            return value != null;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
