/*
 * Makes this property read-only in all cases and visible only for objects that are not variables,
 * domains or SDT items, so OBJ_TYPE is its one dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTSuperTypeKeyResolver : ATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		/// <summary>
		/// For example id_OTYPE_ATT, or any type not among the three listed, makes the property
		/// visible.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if ((this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0) ||
				(this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_DOM") == 0) ||
				(this.TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0))
				return false;

			return true;
		}
		static string[] m_dependencies = new string[] { "OBJ_TYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
