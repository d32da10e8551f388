/*
 * Only controls whether the property is shown. It is hidden for design models and shown for every
 * other model type, so PROP_MODELTYPE is its sole dependency.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODELGoogleApiKeyResolver : MODELResourceResolverBase, IVisibleResolver
	{
		#region Static members
		private static string[] m_dependencies = new string[] {
														PROP_MODELTYPE
												};
		#endregion

		#region IVisibleResolver Members
		/// <summary>
		/// No default, values or applicability resolver is implemented, so this check is the only
		/// per-model rule given.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (Compare(propertyBag, PROP_MODELTYPE, KB_MODELTYPE_DESIGN) == CONSTS.TRUE)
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
