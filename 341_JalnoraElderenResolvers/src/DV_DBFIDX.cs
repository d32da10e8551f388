/*
 * Holds the DV_DBFIDX resolvers: a base class that lazily creates one ResourceManager shared by
 * its subclasses, a hidden HelpKeyword resolver whose default is 37, and NAME and LOC resolvers
 * that only report no dependencies.
 */
using System.Resources;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	#region Resource Resolver Classes
	internal class DV_DBFIDXResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		/// <summary>
		/// Static and null until GetResourceManager first runs. The assembly of the first caller's
		/// runtime type is the one used.
		/// </summary>
		static ResourceManager m_ResourceManager = null;

		public ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				m_ResourceManager = new ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}

			return m_ResourceManager;
		}
	}

	internal sealed class DV_DBFIDXHelpKeywordResolver : DV_DBFIDXResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Returns 37 as a boxed int, together with true, whatever the bag holds.
			value = 37;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DBFIDXNAMEResolver : DV_DBFIDXResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	internal sealed class DV_DBFIDXLOCResolver : DV_DBFIDXResourceResolverBase
	{
		public string[] GetDependencies()
		{
			return null;
		}
	}

	#endregion Resource Resolver Classes
}
