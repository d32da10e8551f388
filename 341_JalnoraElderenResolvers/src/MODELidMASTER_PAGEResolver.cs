/*
 * Governs only the visibility of one model property. It is hidden for a prototype model whose user
 * interface is not mobile and shown otherwise. The dependencies are the two properties that check
 * reads.
 */
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELidMASTER_PAGEResolver : MODELResourceResolverBase, IVisibleResolver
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
			// A design model or a mobile prototype keeps the property visible.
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
