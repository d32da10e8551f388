/*
 * Gives every theme style resolver that derives from this class a single ResourceManager, created
 * lazily and held in a static field.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal class ErrorViewerClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region resource manager
		private static ResourceManager m_ResourceManager; 
		
		public ResourceManager GetResourceManager()
		{
			// The manager is built on the first call from the calling subclass's assembly. Later
			// calls on any subclass reuse that same instance.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
		#endregion
	}
}
