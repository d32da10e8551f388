/*
 * Rules for the initial value property: read-only when IS_DESIGN matches false, hidden only for
 * GUID attributes that autogenerate, and not applicable to formula attributes. A TypedCompare
 * result of zero counts as a match throughout.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTATT_INITIAL_VALUEResolver : ATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver, IApplyResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "IS_DESIGN", false) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Both parts must match to hide the property; a GUID attribute with autogeneration off
			// still shows it.
			if ((TypedCompare(propertyBag, "OBJ_DATATYPE", "DT_GUID") == 0) && (TypedCompare(propertyBag, "AUTOGENERATE_GUID", true) == 0))
				return false;

			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idATTISFORMULA", true) != 0)
				return true;

			return false;
		}

		/// <summary>
		/// Static array shared by every call to GetDependencies, which returns this same instance
		/// each time.
		/// </summary>
		private static readonly string[] m_dependencies = new string[] { "Type", "OBJ_DATATYPE", "AUTOGENERATE_GUID", "idATTISFORMULA", "IS_DESIGN" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
