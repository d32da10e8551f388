/*
 * Rejects a null or empty id, and makes id applicable only under context UserMode 1.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLSPANidResolver : HTMLSPANResourceResolverBase, IValidResolver, IApplyResolver
	{
		public bool IsValid (IPropertyBag propertyBag, object value)
		{
			// Null is tested first with the untyped Compare, so the typed comparison with "" only
			// ever sees non-null values.
			if (Compare(propertyBag, value, null) == 0)
				return false;
			if (TypedCompare(propertyBag, value, "") == 0)
				return false;
			return true;
		}

		public bool IsApplicable (IPropertyBag propertyBag)
		{
			if (TypedCompareFromContext(propertyBag, "UserMode", 1) == 0)
				return true;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
