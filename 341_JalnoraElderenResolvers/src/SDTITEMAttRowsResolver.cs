/*
 * Holds the row count of vector and matrix items. The default is 3, it applies whenever AttNumDim
 * is anything but "0", and it is locked by the same context flags and standard-variable rule as
 * the column count.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAttRowsResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the integer 3, like the column default.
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
			// Any value other than "0" applies. Both "1" (Vector) and "2" (Matrix) have rows,
			// while only "2" has columns.
			if (TypedCompare(propertyBag, "AttNumDim", "0") != 0)
				return true;
			return false;
		}

		private static string[] m_dependencies = {"AttNumDim",
                                                "IsStandardVariable"};
        
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
