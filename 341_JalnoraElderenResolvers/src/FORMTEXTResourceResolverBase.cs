/*
 * Common base for the FORMTEXT resolvers, adding a ResourceManager for the
 * "Jalnora.Elderen.Resolvers.Resources" base name to ResolverBase. It is created on first request
 * and kept in a static field shared by all subclasses.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	class FORMTEXTResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// GetType() is the runtime subclass, so resources are looked up in the assembly
				// holding that subclass. Because the field is static, the manager built on the
				// first call is returned to every later caller of any subclass.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
		}

		static ResourceManager m_ResourceManager;
	}
}
