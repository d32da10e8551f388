/*
 * Decides visibility and applicability for one model property, following the same rules as the
 * other image resolvers here. It is hidden only when the model is a prototype and its user
 * interface is not mobile, and it applies only to design models. The dependency list matches the
 * two properties read.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELDELETE_ROW_IMAGEResolver : MODELResourceResolverBase, IVisibleResolver, IApplyResolver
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
			// Trace: a prototype model with a non-mobile interface gives true and then true, so
			// the property is hidden. A prototype with a mobile interface fails the second test
			// and stays visible.
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_PROTOTYPE) == CONSTS.TRUE
				&& Compare(propertyBag, PROP_USERINTERFACE, KB_USERINTERFACE_MOBILE) != CONSTS.TRUE)
				return false;
			return true;
		}
		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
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
