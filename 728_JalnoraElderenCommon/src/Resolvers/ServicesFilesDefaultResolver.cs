/*
 * Supplies the default for a services-files property by asking the cloud services manager for the
 * files of the model taken from the property bag. It reports success on every call and names the
 * cache and storage provider properties as its dependencies.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using static Jalnora.Elderen.Common.Services.CalroRaServices;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ServicesFilesDefaultResolver : IDefaultResolver, IResolver
    {
        public static string[] dependencies = { "CACHE_PROVIDER", "STORAGE_PROVIDER" };

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            KBModel model = ResolverHelper.GetModel(properties);
            value = CloudServicesManager.GetFiles(model);
            return true;
        }
        
        public string[] GetDependencies()
        {
            return dependencies;
        }
    }
}
