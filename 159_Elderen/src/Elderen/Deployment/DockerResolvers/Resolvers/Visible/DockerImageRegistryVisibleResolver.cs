/*
 * Shows the image registry property only while the container runtime property is set to Openshift.
 */
using Jalnora.Common.Properties;

namespace Elderen.Deployment.DockerResolvers.Resolvers.Visible
{
    class DockerImageRegistryVisibleResolver : IVisibleResolver
    {
        /// <summary>
        /// Runtime value that makes the property visible, set once through the private constructor.
        /// </summary>
        private readonly string m_DockerContainerRuntime;
        private DockerImageRegistryVisibleResolver(string dockerContainerRuntime)
        {
            m_DockerContainerRuntime = dockerContainerRuntime;
        }

        /// <summary>
        /// Names DOCKER_CONTAINER_RUNTIME because IsVisible reads that property.
        /// </summary>
        public string[] GetDependencies()
        {
            return new string[] { ResolverFactory.DOCKER_CONTAINER_RUNTIME };
        }

        public bool IsVisible(IPropertyBag properties)
        {
            string dockerContainerRuntime = properties.GetPropertyValue<string>(ResolverFactory.DOCKER_CONTAINER_RUNTIME);
            // Ordinal, case-sensitive match; a null or differently cased runtime value hides the
            // property.
            if (dockerContainerRuntime == m_DockerContainerRuntime)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The only instance, returned by ResolverFactory for DOCKER_IMAGE_REGISTRY.
        /// </summary>
        public static readonly IVisibleResolver DockerImageRegistry = new DockerImageRegistryVisibleResolver("Openshift");
    }
}
