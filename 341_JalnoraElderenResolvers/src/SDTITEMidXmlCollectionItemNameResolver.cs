/*
 * Applies the XML collection item name only when AttCollection compares as true. That is the
 * reverse of the condition used by SDTITEMSdtItemXmlTypeResolver.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// The class has no visibility or default rules; it supplies only applicability and
	/// dependencies.
	/// </summary>
	internal sealed class SDTITEMidXmlCollectionItemNameResolver : SDTITEMResourceResolverBase, IApplyResolver, IResolver
	{
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return true;
			}
    		return false;
		}

		private static string[] m_dependencies = new string[]{"AttCollection"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
