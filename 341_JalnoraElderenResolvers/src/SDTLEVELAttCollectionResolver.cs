/*
 * Decides the default, read-only state, visibility and validity of an SDT level's boolean
 * collection flag, and defaults it to false. Read-only state comes from two context values, while
 * visibility and validity depend on OBJ_TYPE.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELAttCollectionResolver : SDTLEVELResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "DomainKey", "OBJ_TYPE" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		#endregion IDefaultResolver Members

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Either context test alone makes the flag read-only. Neither value is a property
			// dependency here; both are listed by the factory's context resolver.
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
			{
				return true;
			}
			if (TypedCompareFromContext(propertyBag, "IsStandardVariable", true ) == 0)
			{
				return true;
			}
			return false;
		}

		#endregion IReadOnlyResolver Members

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Visible only when OBJ_TYPE compares 0 to id_OTYPE_SDT and nonzero to id_OTYPE_ATT,
			// so the default id_OTYPE_ATT hides it.
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0 ||
				TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_SDT") != 0)
			{
				return false;
			}
			return true;
		}

		#endregion IVisibleResolver Members

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A true value is rejected only under an attribute type, and every other pairing is
			// accepted.
			if (TypedCompare(propertyBag, value, true) == 0 && TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0)
			{
				return false;
			}
			return true;
		}

		#endregion IValidResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion IResolver Members
	}
}
