/*
 * Rules for the row count, which defaults to the integer 3. It is locked under dimension
 * protection, a read-only context or for standard variables. It applies whenever AttNumDim does
 * not match "0".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed class ATTAttRowsResolver : ATTResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 3;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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
			// So rows apply to both "1" (Vector) and "2" (Matrix), while the column resolver
			// requires "2".
			if (TypedCompare(propertyBag, "AttNumDim", "0") != 0)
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
