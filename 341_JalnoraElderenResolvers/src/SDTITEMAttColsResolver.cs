/*
 * Holds the column count of a matrix item. The default is 3, it applies only when AttNumDim is
 * "2", and it is locked when the context flag VarDimsProtected or AttEditReadonly equals "-1" or
 * the item is a standard variable.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Types;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMAttColsResolver : SDTITEMResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the integer 3, not a string.
			value = 3;
			return true;
		}

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Either context flag alone locks the count, checked before the item's own
			// IsStandardVariable.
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
			// AttNumDim is compared as the string "2", matching the string values
			// SDTITEMAttNumDimResolver offers. A vector ("1") therefore has no column count.
			if (TypedCompare(propertyBag, "AttNumDim", "2") == 0)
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
