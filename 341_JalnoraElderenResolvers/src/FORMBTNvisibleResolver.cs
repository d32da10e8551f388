/*
 * Gives the visible flag a default of true and decides when it applies from UserMode and
 * idIsSDControl in the context.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMBTNvisibleResolver : FORMBTNResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = true;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The property applies in UserMode 0, or in UserMode 1 only when idIsSDControl also
			// compares as 0 against true. For example, UserMode 1 without idIsSDControl gives
			// false.
			if ((TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 ||
				(TypedCompareFromContext(propertyBag, "idIsSDControl", true) == 0 && TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)))
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
