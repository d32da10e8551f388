/*
 * Base for the text annotation resolvers that supplies a lazily created ResourceManager for the
 * "Jalnora.Elderen.Resolvers.Resources" base name.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class TextAnnotationResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
        public ResourceManager GetResourceManager()
        {
            if (m_ResourceManager == null)
            {
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
            }
            return m_ResourceManager;
        }

		/// <summary>
		/// Static, so every derived resolver shares the one instance created on first call.
		/// </summary>
		private static ResourceManager m_ResourceManager;
	}
}
