/*
 * Decides whether this property is read-only from one context flag and three boolean properties of
 * the bag, checked in turn; the first match returns true and only a bag matching none leaves it
 * editable.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTATTCUSTOMTYPEResolver : ATTResourceResolverBase, IReadOnlyResolver, IResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// The context value is compared against the string "-1", so a context holding that
			// text locks the property before any bag property is read.
			if (this.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;
			if (this.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;
			if (this.TypedCompare(propertyBag, "HAS_DOMAIN", true) == 0)
				return true;
			if (this.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;
			return false;
		}

		/// <summary>
		/// Shared by all instances; these names are what GetDependencies reports as the inputs to
		/// this resolver's answers.
		/// </summary>
		static string[] m_dependencies = new string[] { "DomainKey", "VarBasedOn",  "IS_SUBTYPE",  "HAS_DOMAIN", "IsStandardVariable" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
