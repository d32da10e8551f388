/*
 * Decides visibility and applicability for one model property. It is hidden only for a prototype
 * model whose user interface is not mobile, and it applies only to design models. No default or
 * value list is given here.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELThemeResolver : MODELResourceResolverBase, IVisibleResolver, IApplyResolver
	{
		#region Static members
		private static string[] m_dependencies = new string[] {
														PROP_MODELTYPE,
														PROP_USERINTERFACE
												};
		#endregion

		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Trace: design model means visible. Prototype with mobile means visible. Prototype
			// with any non-mobile interface means hidden.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_PROTOTYPE) == CONSTS.TRUE
				&& Compare(propertyBag, PROP_USERINTERFACE, KB_USERINTERFACE_MOBILE) != CONSTS.TRUE)
				return false;
			return true;
		}
		#endregion
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Only the design model type makes the property applicable.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_DESIGN) == CONSTS.TRUE)
				return true;
			return false;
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
