/*
 * Decides whether one property is shown, using the idISBCEJB flag in the bag and the Generator
 * value read from the context.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNidDEST_JNDI_NameResolver : TRNResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "idISBCEJB", false) == 0)
			{
				return false;
			}
			// Visibility survives this step only when Generator compares equal to "-1", "11" or
			// "12"; any other value hides the property.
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
		/// Only idISBCEJB is listed, because Generator is taken from the context.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISBCEJB" };
	}
}
