/*
 * Reports applicability only when ResolverHelper finds a model in the property bag and that
 * model's type is not Invalid. No other model property is consulted, and no dependencies are
 * declared.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Packages.GAM.Resolvers
{
    class ModelApplyResolver:IApplyResolver
    {
        #region IApplyResolver Members

        public bool IsApplicable(IPropertyBag properties)
        {
            bool result = false;
            KBModel model = ResolverHelper.GetModel(properties);
            // Both a missing model and one typed Invalid leave result at false.
            if (model != null && model.Type != Udm.Framework.ModelType.Invalid)
            {
                result = true;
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
