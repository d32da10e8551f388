/*
 * Marks an SDT level's XML collection item name applicable only while AttCollection compares 0 to
 * true, and lists AttCollection as its single dependency. It supplies no default.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELidXmlCollectionItemNameResolver : SDTLEVELResourceResolverBase, IApplyResolver
	{
		private static string[] m_dependencies = new string[] { "AttCollection" };
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttCollection", true) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion IApplyResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion IResolver Members
	}
}
