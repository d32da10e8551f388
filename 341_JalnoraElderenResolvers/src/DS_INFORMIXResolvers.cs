/*
 * DS_INFORMIX resolvers: a base class shares one lazily created ResourceManager, and the
 * HelpKeyword resolver reports a default of 24 and marks the property invisible.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using System.Resources;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal class DS_INFORMIXResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		private static ResourceManager m_ResourceManager;

		public ResourceManager GetResourceManager()
		{
			// The static field is shared by every subclass; it is created on the first call from
			// the assembly of the caller's runtime type, then reused.
			if(m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", GetType().Assembly);
			}
			return m_ResourceManager;
		}
	}

	#region HelpKeyword
	internal sealed class DS_INFORMIXHelpKeywordResolver : DS_INFORMIXResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 24;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			// Returns null rather than an empty array.
			return null;
		}
	}
    #endregion

}
