/*
 * Copies EnableIntegratedSecurity from the design model when the current model is not a black box
 * and is not itself the design model. In every other case no default is reported.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class EnableIntegratedSecurityDefaultResolver : IDefaultResolver
	{
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel model = ResolverHelper.GetModel(properties);
            if (model != null && model.Type != Udm.Framework.ModelType.BlackBox)
            {
                KBModel designModel = model.GetDesignModel();
                // A model that is its own design model gives no default. Only a distinct design
                // model is read.
                if (model != null && designModel != model)
                {
                    value = (designModel as PropertiesObject).GetPropertyValue("EnableIntegratedSecurity");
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
