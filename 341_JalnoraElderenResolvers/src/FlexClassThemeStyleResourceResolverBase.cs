/*
 * Gives every resolver derived from this class access to localized strings through a
 * ResourceManager that is created lazily on first request and kept in a static field.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Resolvers
{
	internal class FlexClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static, so all derived resolvers share this one field; it is built from the assembly of
		/// whichever instance first calls GetResourceManager.
		/// </summary>
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
