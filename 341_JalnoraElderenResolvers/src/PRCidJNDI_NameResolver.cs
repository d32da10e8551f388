/*
 * Shows the JNDI name only when idISBCEJB is something other than false and the context Generator
 * value is "-1", "11" or "12". Generator is read through CompareFromContext, while only idISBCEJB
 * is listed in the shared dependency array.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCidJNDI_NameResolver : PRCResourceResolverBase,
		IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBCEJB", false) == 0)
				return false;

			// All three comparisons must be nonzero to hide the name. For example, a Generator of
			// "12" keeps it visible.
			if 
			(
				CompareFromContext(propertyBag, "Generator", "-1") != 0 &&
				CompareFromContext(propertyBag, "Generator", "11") != 0 &&
				CompareFromContext(propertyBag, "Generator", "12") != 0
			)
				return false;

			if (TypedCompare(propertyBag, "idISBCEJB", false) == 0)
				return false;

			if 
			(
				CompareFromContext(propertyBag, "Generator", "-1") != 0 &&
				CompareFromContext(propertyBag, "Generator", "11") != 0 &&
				CompareFromContext(propertyBag, "Generator", "12") != 0
			)
				return false;

			return true;
		}

		private static string[] m_dependencies = new string[] { "idISBCEJB" } ;
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
