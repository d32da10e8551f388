using Jalnora.Common.Properties;

namespace Elderen.Deployment.DockerResolvers.Resolvers.Visible
{
    public class KubernetesPropertiesVisibleResolver : IVisibleResolver
    {
        static KubernetesPropertiesVisibleResolver s_instance;

        public static KubernetesPropertiesVisibleResolver Instance
        {
            get
            {
                if (s_instance == null)
                {
                    s_instance = new KubernetesPropertiesVisibleResolver();
                }
                return s_instance;
            }
        }

        /// <summary>
        /// Visibility of every K8S_ property is recomputed when K8S_GENERATE_KUBERNETES changes.
        /// </summary>
        public string[] GetDependencies()
        {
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
