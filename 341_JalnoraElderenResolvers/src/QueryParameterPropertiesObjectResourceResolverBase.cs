/*
 * Base for the query parameter resolvers here, giving each one a ResourceManager for the
 * Jalnora.Elderen.Resolvers.Resources base name, loaded from the assembly of the concrete
 * resolver's type.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal class QueryParameterPropertiesObjectResourceResolverBase : Jalnora.Elderen.Common.Resolvers.ResolverBase, Jalnora.Common.Properties.IResourceManagerResolver
	{
		/// <summary>
		/// Static, so one manager serves every subclass; it is built on the first
		/// GetResourceManager call and reused after that.
		/// </summary>
		static ResourceManager m_ResourceManager = null;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager(@"Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}
}
