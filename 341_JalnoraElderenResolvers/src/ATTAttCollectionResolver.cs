/*
 * Governs the collection flag, which defaults to false. It is read-only when the context's
 * AttEditReadonly matches "-1" or the attribute is a standard variable. For ATT object types it is
 * hidden, and true is refused as a value.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTAttCollectionResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The context flag is read through CompareFromContext, while attribute properties go
			// through TypedCompare.
			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;

			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0)
				return false;

			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only the pair of value true and OBJ_TYPE matching id_OTYPE_ATT is invalid; false
			// passes for every object type.
			if ((TypedCompare(propertyBag, value, true) == 0) && (TypedCompare(propertyBag, "OBJ_TYPE", "id_OTYPE_ATT") == 0))
				return false;

			return true;
		}

		private static readonly string[] m_dependencies = new string[] { "DomainKey", "IsStandardVariable", "OBJ_TYPE" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
