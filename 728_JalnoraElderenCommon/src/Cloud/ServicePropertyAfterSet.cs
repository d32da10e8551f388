/*
 * Regenerates the cloud runtime configuration whenever a watched property is set or reset. Both
 * handlers share one step that reads the bag's Model property, generates the runtime configuration
 * for it, and then copies its resources.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Cloud;

namespace Jalnora.Elderen.Common.Cloud
{
    public class ServicePropertyAfterSet : IAfterSetValueHandler
    {
        public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            Generate(properties);
        }
        public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
        {
            Generate(properties);
        }
        static void Generate(IPropertyBag properties)
        {
            KBModel model = (KBModel) properties.GetPropertyValue("Model");
            // A bag without a model has nothing to regenerate, so the handler returns without
            // doing anything.
            if (model == null)
                return;
            CalroRaServices.CloudServicesManager.GenerateRuntimeConfiguration(model);
            CalroRaServices.CloudServicesManager.CopyResources(model);
        }
    }
}
