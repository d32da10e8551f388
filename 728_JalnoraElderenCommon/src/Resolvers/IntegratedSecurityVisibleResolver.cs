/*
 * Shows the property when integrated security is enabled on the design model reached from the
 * bag's model. Without a model it is hidden.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using System;
namespace Jalnora.Elderen.Common.Resolvers
{
    public class IntegratedSecurityVisibleResolver : IVisibleResolver
    {
        /// <summary>
        /// Virtual, so derived resolvers may override the rule.
        /// </summary>
        public virtual bool IsVisible(IPropertyBag properties)
        {
            KBModel model = ResolverHelper.GetModel(properties);
            if (model != null)
            {
                // The flag is read from the design model, so it applies even when the bag belongs
                // to a different model.
                model = model.GetDesignModel();
                return model.GetPropertyValue<bool>(Properties.MODEL.EnableIntegratedSecurityPropertyName);
            }

            return false;
        }

        public String[] GetDependencies()
        {
            return new string[0];
        }
    }
}
