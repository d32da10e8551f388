/*
 * Declares the DV_SQLITE resolvers: a base that lazily creates one ResourceManager over
 * Jalnora.Elderen.Resolvers.Resources, a HelpKeyword resolver that reports itself invisible with a
 * default of 93, and NAME and LOC resolvers that only return null from GetDependencies.
 */
using System.Resources;
using Jalnora.Elderen.Common.Objects;
using  Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class DV_SQLITEResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Because the field is static, one instance serves every resolver derived from this base.
		/// </summary>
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

	internal sealed class DV_SQLITEHelpKeywordResolver : DV_SQLITEResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 93;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public new string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_SQLITENAMEResolver : DV_SQLITEResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_SQLITELOCResolver : DV_SQLITEResourceResolverBase
	{
		public new string[] GetDependencies()
		{
			return null;
		}
	}

	//Resolvers END
	


}
