/*
 * Decides whether one property is shown, using the idISBCEJB flag in the bag and the Generator
 * value in the context.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNidCON_FACTORY_JNDI_NameResolver : TRNResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBCEJB", false) == 0)
			{
				return false;
			}
			// The property stays visible only when Generator equals one of "-1", "11" or "12",
			// each compared as a string; any other value hides it.
			if (this.CompareFromContext(propertyBag, "Generator", "-1") != 0 && this.CompareFromContext(propertyBag, "Generator", "11") != 0 && this.CompareFromContext(propertyBag, "Generator", "12") != 0)
			{
				return false;
			}
			if (this.TypedCompare(propertyBag, "idISBCEJB", false) == 0)
			{
				return false;
			}
			if (this.CompareFromContext(propertyBag, "Generator", "-1") != 0 && this.CompareFromContext(propertyBag, "Generator", "11") != 0 && this.CompareFromContext(propertyBag, "Generator", "12") != 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Generator comes from the context and is not listed here.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISBCEJB" };
	}
}
