/*
 * Maps Docker and Kubernetes deployment property names to resolver objects that supply a
 * property's default value or decide whether it is shown. A caller passes a property name to
 * GetDefaultResolver or GetVisibleResolver and gets back a shared resolver instance, or null when
 * the name has no resolver of that kind. Every other resolver kind requested from this factory
 * returns null for all names. The resolvers reuse the name constants below, either listing them as
 * dependencies or reading them from the property bag.
 */
using Jalnora.Common.Properties;
using Elderen.Deployment.DockerResolvers.Resolvers.Default;
using Elderen.Deployment.DockerResolvers.Resolvers.Visible;
using GeneXus.Deployment.DockerResolvers;

namespace Elderen.Deployment.DockerResolvers
{

    public class ResolverFactory : IResolverFactory
    {
        /// <summary>
        /// Property names recognized by GetDefaultResolver and GetVisibleResolver; the resolvers
        /// refer to these constants instead of repeating the strings.
        /// </summary>
        public const string DOCKER_BASE_IMAGE = "DOCKER_BASE_IMAGE";
        public const string DOCKER_MAINTAINER = "DOCKER_MAINTAINER";
        public const string DOCKER_WEBAPPLOCATION = "DOCKER_WEBAPPLOCATION";
		public const string DOCKER_WEBAPPLICATION = "DOCKER_WEBAPPLICATION";
	    public const string DOCKER_IMAGE_NAME = "DOCKER_IMAGE_NAME";

        public const string K8S_ENABLE_REDIS = "K8S_ENABLE_REDIS";
        public const string K8S_INITIAL_REPLICAS = "K8S_INITIAL_REPLICAS";
        public const string K8S_GENERATE_KUBERNETES = "K8S_GENERATE_KUBERNETES";
        public const string K8S_SERVICE_TYPE = "K8S_SERVICE_TYPE";
        public const string K8S_NAMESPACE = "K8S_NAMESPACE";
        public const string DOCKER_CONTAINER_RUNTIME = "DOCKER_CONTAINER_RUNTIME";
        public const string DOCKER_IMAGE_REGISTRY= "DOCKER_IMAGE_REGISTRY"; 
        /// <summary>
        /// Prefix matched by GetVisibleResolver, so every name beginning with it, such as
        /// K8S_NAMESPACE or K8S_ENABLE_REDIS, gets the Kubernetes properties visibility resolver.
        /// </summary>
        public const string K8SPREFIX = "K8S_";

        
        public IDefaultResolver GetDefaultResolver(string propName)
        {
            // A switch on a null name matches no case and falls through to the null return.
            switch (propName)
            {
                case DOCKER_BASE_IMAGE:
                    return ImageBaseDefaultResolver.Instance;
                case DOCKER_MAINTAINER:
                    return MantainerDefaultResolver.Instance;
                // Both spellings of the web application location name share one resolver.
                case DOCKER_WEBAPPLOCATION:
                case DOCKER_WEBAPPLICATION:
                    return WebAppLocationDefaultResolver.Instance;
                case DOCKER_IMAGE_NAME:
                    return ImageNameDefaultResolver.Instance;
            }
            return null;
        }

        public IVisibleResolver GetVisibleResolver(string propName)
        {
            // This exact match must stay ahead of the K8S_ prefix test: K8S_GENERATE_KUBERNETES
            // also starts with K8S_ and would otherwise get the resolver that depends on it.
            // Unlike the switch above, a null name throws NullReferenceException here.
            if (propName.Equals(K8S_GENERATE_KUBERNETES))
            {
                return GenerateKubernetesVisibleResolver.Instance;
            }

            if (propName.StartsWith(K8SPREFIX))
            {
                return KubernetesPropertiesVisibleResolver.Instance;
            }

            if (propName.Equals(DOCKER_CONTAINER_RUNTIME))
            {
                return DockerContainerRuntimeVisibleResolver.Instance;
            }

            if (propName.Equals(DOCKER_IMAGE_REGISTRY))
            {
                return DockerImageRegistryVisibleResolver.DockerImageRegistry;
            }

            return null;
        }

        /// <summary>
        /// The remaining resolver and handler lookups return null for every name.
        /// </summary>
        public IApplyResolver GetApplyResolver(string propName)
        {
            return null;
        }
        public IContextResolver GetContextResolver()
        {
            return null;
        }
        public IApplyResolver GetCustomApplyResolver(string propName)
        {
            return null;   
        }
        public IDefaultResolver GetCustomDefaultResolver(string propName)
        {
            return null;
        }
        public IReadOnlyResolver GetCustomReadOnlyResolver(string propName)
        {
            return null;
        }
        public IValidResolver GetCustomValidResolver(string propName)
        {
            return null;
        }
        public IValuesResolver GetCustomValuesResolver(string propName)
        {
            return null;   
        }
        public IVisibleResolver GetCustomVisibleResolver(string propName)
        {
            return null;   
        }
        public IAfterSetValueHandler GetOnAfterSetValueHandler(string propName)
        {
            return null;
        }
        public IReadOnlyResolver GetReadOnlyResolver(string propName)
        {
            return null;   
        }
        public IResourceManagerResolver GetResourceManagerResolver(string propName)
        {
            return null;   
        }
        public IValidResolver GetValidResolver(string propName)
        {
            return null;
        }
        public IValuesResolver GetValuesResolver(string propName)
        {
            return null;
        }
        
    }
}
