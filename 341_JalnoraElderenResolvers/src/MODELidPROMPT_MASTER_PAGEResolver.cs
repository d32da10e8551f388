/*
 * Makes one model property read-only in every case and hides it for a prototype model whose user
 * interface is not mobile. The two properties read by the visibility check are reported as
 * dependencies.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELidPROMPT_MASTER_PAGEResolver : MODELResourceResolverBase, IVisibleResolver, IReadOnlyResolver
	{
		#region Static members
		private static string[] m_dependencies = new string[] {
														PROP_MODELTYPE,
														PROP_USERINTERFACE
												};
		#endregion

		#region IReadOnlyResolver Members
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			// Ignores the bag, so the property is read-only for design and prototype models alike.
			return true;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden only when both comparisons hold; any other combination leaves the property
			// visible.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_PROTOTYPE) == CONSTS.TRUE
				&& Compare(propertyBag, PROP_USERINTERFACE, KB_USERINTERFACE_MOBILE) != CONSTS.TRUE)
				return false;
			return true;
		}
		#endregion

		#region IResolver Members
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
