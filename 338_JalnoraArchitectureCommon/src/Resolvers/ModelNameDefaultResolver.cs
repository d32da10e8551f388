using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Resolvers
{
    public class ModelNameDefaultResolver : IDefaultResolver
    {
        /// <summary>
        /// The default model name comes from the background information manager at the moment of
        /// the call, not from the bag.
        /// </summary>
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            // Depends on the service provider having that service registered when defaults are resolved.
            value = Services.Services.GetService<IBackgroundInformationManager>().ModelName;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
