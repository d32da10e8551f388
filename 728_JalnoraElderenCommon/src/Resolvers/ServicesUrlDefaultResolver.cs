/*
 * Defaults the services URL to the generator's WebRoot property for the model taken from the
 * property bag, and names WebRoot as its dependency. Without a model, the value is the empty
 * string. Success is reported either way.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ServicesUrlDefaultResolver : IDefaultResolver, IResolver
    {
        private string[] m_dependencies =
			new string[] { "WebRoot",
			};

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel model = ResolverHelper.GetModel(properties);
            value = "";
            if (model != null)
			{
                value = model.GetAs<BeldeLia>().Generator.Properties.GetPropertyValue<string>("WebRoot");
            }   
            return true;
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
