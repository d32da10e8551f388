/*
 * Base class for the HTMLIMG resolvers. It adds a ResourceManager accessor to ResolverBase. The
 * manager is created on first request and then returned on every later call.
 */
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
	internal class HTMLIMGResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
        /// <summary>
        /// Static, so one manager is shared by every resolver that derives from this class.
        /// </summary>
        private static ResourceManager m_ResourceManager;

		/// <summary>
		/// Implements <see cref="IResourceManagerResolver.GetResourceManager"/>.
		/// </summary>
		public ResourceManager GetResourceManager()
		{
            // Created lazily for the Jalnora.Elderen.Resolvers.Resources base name, using the
            // assembly of the calling instance's runtime type.
            if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			
            return m_ResourceManager;
		}
	}
}
