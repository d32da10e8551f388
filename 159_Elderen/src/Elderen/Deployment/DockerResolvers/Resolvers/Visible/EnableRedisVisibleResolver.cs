using Jalnora.Common.Properties;

namespace Elderen.Deployment.DockerResolvers.Resolvers.Visible
{
    public class EnableRedisVisibleResolver : IVisibleResolver
    {
        static EnableRedisVisibleResolver s_instance;

        public static EnableRedisVisibleResolver Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new EnableRedisVisibleResolver();
                }
                return s_instance;
            }
        }
        
        public string[] GetDependencies()
        {
            // Visibility is tied to K8S_GENERATE_KUBERNETES, so it is re-evaluated when that flag
            // changes.
            return new string[] { ResolverFactory.K8S_GENERATE_KUBERNETES };
        }
        // Written from its dependency (the file held no IsVisible): shown while the Kubernetes files are
        // to be generated (K8S_GENERATE_KUBERNETES on).
        public bool IsVisible(IPropertyBag properties)
        {
            return properties.GetPropertyValue<bool>(ResolverFactory.K8S_GENERATE_KUBERNETES);
        }
    }
}
