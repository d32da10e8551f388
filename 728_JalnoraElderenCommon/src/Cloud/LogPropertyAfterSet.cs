// Written from its callers (the NETCORE and JAVA resolver factories register it on "threshold",
// LOG_USER_LEVEL and LOG_OUTPUT; 776's LogTargetsService adds it to every log target's property)
// and from ServicePropertyAfterSet beside it: a log setting that changes regenerates the model's
// log configuration through the log targets service.
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Cloud
{
    public class LogPropertyAfterSet : IAfterSetValueHandler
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
            if (model == null)
                return;
            if (CalroRaServices.LogTargets.GenerateLogConfig(model))
                CalroRaServices.LogTargets.CopyResources(model);
        }
    }
}
