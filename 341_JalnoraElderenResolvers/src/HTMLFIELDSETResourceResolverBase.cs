using Jalnora.Elderen.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.Resolvers;

using System.Resources;
using Jalnora.Common.Resolvers;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common;
using Jalnora.Common.Framework;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Base class for fix behaviors resolvers.
	/// </summary>
	internal class HTMLFIELDSETResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
        /// <summary>
        /// Shared by every subclass and created lazily; the unlocked null check can build it more
        /// than once if two threads race.
        /// </summary>
        private static ResourceManager m_ResourceManager;

		/// <summary>
		/// Implements <see cref="IResourceManagerResolver.GetResourceManager"/>.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
            // Uses the assembly of the runtime type, so all these resolvers read the
            // "Jalnora.Elderen.Resolvers.Resources" resources from the assembly that holds them.
            if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			
            return m_ResourceManager;
		}
	}
}
