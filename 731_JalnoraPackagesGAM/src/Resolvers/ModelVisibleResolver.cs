/*
 * Shows its target only when the property bag yields a model whose type is not Invalid and whose
 * EnableIntegratedSecurity property is true. A missing or Invalid model gives false.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Packages.GAM.Resolvers
{
    class ModelVisibleResolver : IVisibleResolver
    {
        #region IVisibleResolver Members

        public bool IsVisible(IPropertyBag properties)
        {
            bool result = false;
            KBModel model = ResolverHelper.GetModel(properties);
            // This is the same gate ModelApplyResolver uses, plus the EnableIntegratedSecurity
            // test below, so visibility is the stricter check.
            if (model != null && model.Type != Udm.Framework.ModelType.Invalid)
            {
                result = model != null ? model.GetPropertyValue<bool>("EnableIntegratedSecurity") : false;
            }
            return result;
        }

        public string[] GetDependencies()
        {
            return null;
        }

        #endregion
    }
}
