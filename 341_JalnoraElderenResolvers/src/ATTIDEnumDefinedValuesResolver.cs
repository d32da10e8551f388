/*
 * The enumerated defined values property is shown only for DOM object types and becomes read-only
 * when HAS_DOMAIN matches true. GetDependencies hands back one shared static list.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTIDEnumDefinedValuesResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") != 0)
				return false;

			return true;
		}

		private static readonly string[] m_dependencies = new string[] { "AttID", "OBJ_TYPE", "HAS_DOMAIN" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
