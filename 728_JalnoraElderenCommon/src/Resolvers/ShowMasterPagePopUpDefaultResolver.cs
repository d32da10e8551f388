/*
 * Defaults whether a popup shows the master page. Prompts always get true, and other objects take
 * SHOWMASTERPAGE_POPUP from the owning model's design model. Without an owning model or design
 * model the default stays true, and success is reported on every path.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ShowMasterPagePopUpDefaultResolver : IDefaultResolver, IResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = true;
            if (properties.GetPropertyValue<bool>("IsPrompt"))
            {
                value = true;
                return true;
            }
            KBModel owner = (KBModel)properties.GetPropertyValue("Model");
            if (owner == null)
                return true;
            KBModel designModel = owner.GetDesignModel();
            if (designModel != null)
            {
                value = designModel.GetPropertyValue<bool>("SHOWMASTERPAGE_POPUP");
            }
            if (value == null)
                value = true;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }


    }
}
