/*
 * Rules for the column count, which defaults to the integer 3. It is locked when the context
 * protects dimensions or forbids edits, or when the attribute is a standard variable. It applies
 * only when AttNumDim matches "2".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTAttColsResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 3;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Checks run in order and the first match returns true; the two context flags go
			// through CompareFromContext, the standard-variable flag through TypedCompare.
			if (CompareFromContext(propertyBag, "VarDimsProtected", "-1") == 0)
				return true;

			if (CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;

			if (TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;

			return false;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "AttNumDim", "2") == 0)
				return true;

			return false;
		}

		private static readonly string[] m_dependencies = new string[] { "AttNumDim", "IsStandardVariable" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
