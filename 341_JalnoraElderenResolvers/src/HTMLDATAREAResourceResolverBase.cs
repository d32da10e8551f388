/*
 * Base class for the HTMLDATAREA resolvers. It hands out one ResourceManager over the base name
 * Jalnora.Elderen.Resolvers.Resources.
 */
using System.Reflection;
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Resources;
using Jalnora.Common.Helpers;


namespace Jalnora.Elderen.Resolvers
{
    internal class HTMLDATAREAResourceResolverBase : ResolverBase, IResourceManagerResolver
    {
        private static ResourceManager m_ResourceManager;
        public ResourceManager GetResourceManager()
        {
            // Built lazily on the first call and reused afterwards. The field is static, so every
            // subclass shares the one instance, which is built from the assembly of whichever
            // resolver type calls first.
            if (m_ResourceManager == null)
            {
                m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
            }
            return m_ResourceManager;
        }
    }
}
