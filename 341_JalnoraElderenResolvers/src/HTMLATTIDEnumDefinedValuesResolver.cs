/*
 * Resolver that shows its property only when the context OBJ_TYPE is id_OTYPE_DOM and locks it
 * when the context HAS_DOMAIN is true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTIDEnumDefinedValuesResolver : HTMLATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "AttID" };

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Reads the context rather than the bag's own properties, so the result follows the
			// context's HAS_DOMAIN entry.
			return (base.TypedCompareFromContext(propertyBag, "HAS_DOMAIN", true) == 0);
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return (base.TypedCompareFromContext(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") == 0);
		}

		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
