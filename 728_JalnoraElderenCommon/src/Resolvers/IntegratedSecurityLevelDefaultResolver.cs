/*
 * Inherits the integrated security level from the design model, but only for non-designer models.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class IntegratedSecurityLevelDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel m = ResolverHelper.GetModel(properties);
            // Designer models and missing models yield no default, so the design model supplies
            // its own value.
            if( m != null && m.Type != ModelType.Designer )
            {
                KBModel mDesign = m.GetDesignModel();
                // When the design model is the model itself, reading the property there would read
                // the same property from the same model, so there is no default.
                if (mDesign != m)
                {
                    value = mDesign.GetPropertyValue("IntegratedSecurityLevel");
                    return true;
                }
            }

            value = null;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
