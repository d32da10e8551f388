/*
 * Hides this property and makes it read-only when the bag matches any of three conditions, checked
 * in order. Its dependency list names properties beyond those read here, which GetDependencies
 * returns as is.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTDomainKeyResolver : ATTResourceResolverBase, IReadOnlyResolver, IResolver, IVisibleResolver
	{
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Unlike the other checks of this kind in the document, IS_SUBTYPE is tested before
			// the context flag; the result is the same since any match returns true.
			if (this.TypedCompare(propertyBag, "IS_SUBTYPE", true) == 0)
				return true;
			if (this.CompareFromContext(propertyBag, "AttEditReadonly", "-1") == 0)
				return true;
			if (this.TypedCompare(propertyBag, "IsStandardVariable", true) == 0)
				return true;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		static string[] m_dependencies = new string[] { "Name", "Key", "VarBasedOn", "idBasedOn", "IS_SUBTYPE", "IsStandardVariable" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
