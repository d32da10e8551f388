/*
 * Gives every SWIFT resolver one shared ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources resources. The static field is created on the first request,
 * using the calling instance's assembly, and is reused afterward.
 */
using System.Resources;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// SWIFT -  (IDOC Designer - SAP interaction). Resource resolver base.
	/// </summary>
	internal class SWIFTResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;
		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
