/*
 * Defaults the full Ajax mode flag to the FullAjaxMode property of the owning model's design
 * model. When there is no owning model or no design model, the value stays false. Success is
 * reported in every case.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ShowFullAjaxModeDefaultResolver : IDefaultResolver, IResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = false;
            KBModel owner = (KBModel)properties.GetPropertyValue("Model");
            if (owner == null)
                return true;
            KBModel designModel = owner.GetDesignModel();
            if (designModel != null)
            {
                value = designModel.GetPropertyValue<bool>("FullAjaxMode");
            }
            if (value == null)
                value = false;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
