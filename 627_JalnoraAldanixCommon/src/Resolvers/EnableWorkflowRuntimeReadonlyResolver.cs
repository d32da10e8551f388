/*
 * Makes a property read-only when the bag's ModelType value is anything other than None; a null
 * bag counts as editable.
 */
namespace Jalnora.Aldanix.Common.Resolvers {
    using Jalnora.Common.Properties;
    using Jalnora.Udm.Framework;

    public class EnableWorkflowRuntimeReadonlyResolver : IReadOnlyResolver {
        public bool IsReadOnly(IPropertyBag properties) {
            if (properties == null) {
                return false;
            }
            ModelType modelType = properties.GetPropertyValue<ModelType>("ModelType");
            return modelType != ModelType.None;
        }

        public string[] GetDependencies() {
            return null;
        }
    }

}
