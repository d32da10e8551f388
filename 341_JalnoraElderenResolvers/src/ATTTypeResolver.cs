/*
 * Defines a hidden property with a default of "NUMERIC" whose read-only state follows the same
 * four checks, in the same order, as the custom-type resolver. GetDependencies returns its static
 * list unchanged.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class ATTTypeResolver : ATTResourceResolverBase, IDefaultResolver, IResolver, IReadOnlyResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "NUMERIC";
			return true;
		}

		/// <summary>
		/// A context value of "-1" is checked first; after that any of IS_SUBTYPE, HAS_DOMAIN or
		/// IsStandardVariable comparing equal to true locks the property.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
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

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		static string[] m_dependencies = new string[] { "DomainKey", "VarBasedOn", "IS_SUBTYPE",  "HAS_DOMAIN", "IsStandardVariable" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
