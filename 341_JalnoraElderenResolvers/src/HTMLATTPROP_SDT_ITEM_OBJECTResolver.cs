/*
 * Resolver whose property is always read-only and never visible; it still declares AttID, ColAttId
 * and FieldSpecifier as dependencies through GetDependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class HTMLATTPROP_SDT_ITEM_OBJECTResolver : HTMLATTResourceResolverBase, IReadOnlyResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[] { "AttID", "ColAttId", "FieldSpecifier" };

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}

		#endregion
		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
