/*
 * Makes the property read-only and hidden for every bag, while still declaring AttID, ColAttId and
 * FieldSpecifier as the properties it depends on.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FORMATTPROP_SDT_ITEM_OBJECTResolver : FORMATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "AttID", "ColAttId", "FieldSpecifier" };

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

        public string[] GetDependencies()
        {
        	return m_dependencies;
        }
	}
}
