using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Base for every smart-device setting resolver, sharing one resource manager for the
	/// "Jalnora.Elderen.Resolvers.Resources" table in this assembly.
	/// </summary>
	internal class SMARTDEVICEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;
		/// <summary>
		/// Built on first call and then reused by all subclasses because the field is static; the
		/// check is unguarded, so two first calls at once may each build one.
		/// </summary>
		public ResourceManager GetResourceManager ()
		{
			if (m_ResourceManager == null)
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			return m_ResourceManager;
		}
	}
}
