/*
 * Controls the autonumber start value. It is read-only outside design mode or on subtypes, and
 * hidden when AUTONUMBER matches false or the object type is VAR or SDT. This resolver has no
 * IsApplicable check.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTAUTONUMBER_STARTResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
				return true;

			if (TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any single match hides the field; all three must fail for it to show.
			if ((TypedCompare(propertyBag, "AUTONUMBER", false) == 0) || 
				(TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_VAR") == 0) ||
				(TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") == 0))
				return false;

			return true;
		}
		
		private static readonly string[] m_dependencies = new string[] { "AUTONUMBER", "OBJ_TYPE", "IS_DESIGN", "IS_SUBTYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
