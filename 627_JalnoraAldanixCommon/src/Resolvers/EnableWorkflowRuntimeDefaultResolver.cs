/*
 * Supplies the default of EnableWorkflowRuntime: a model whose type isn't None, and whose design
 * model is a different model, takes the design model's value. Otherwise no default is reported,
 * and value is set to false.
 */
namespace Jalnora.Aldanix.Common.Resolvers {
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Common.Properties;
    using Jalnora.Elderen.Common.Resolvers;
    using Jalnora.Udm.Framework;

    public class EnableWorkflowRuntimeDefaultResolver : IDefaultResolver {

        public bool GetDefaultValue(IPropertyBag properties, out object value) {

            KBModel curModel = ResolverHelper.GetModel(properties);

            if (curModel.Type != ModelType.None) {
                KBModel designModel = curModel.GetDesignModel();
                if (curModel != null && designModel != curModel) {
                    value = designModel.GetPropertyValue("EnableWorkflowRuntime");
                    return true;
                }
            }

            value = false;
            return false;
        }

        public string[] GetDependencies() {
            return null;
        }
    }

}
