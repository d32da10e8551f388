/*
 * Gives each resolver derived from this class one lazily built ResourceManager, using the base
 * name "Jalnora.Elderen.Resolvers.Resources" and the assembly of the caller's runtime type.
 */
using System.Drawing.Design;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.Layout;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class TabPageClassThemeStyleResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		public ResourceManager GetResourceManager()
		{
			// The field is static on this base class. The first call from any subclass creates the
			// manager, and every later call from any subclass returns that same instance.
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
		static ResourceManager m_ResourceManager = null;
	}
}
