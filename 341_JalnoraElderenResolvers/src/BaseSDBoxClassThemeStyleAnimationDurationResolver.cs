/*
 * Makes AnimationDuration applicable only while ThemeAnimated compares equal to true. Since the
 * ThemeAnimated default resolver yields false, the duration is not applicable until that flag is
 * set.
 */
using Jalnora.Common.Properties;
//#reference_Jalnora.Elderen.Common
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDBoxClassThemeStyleAnimationDurationResolver : BaseSDBoxClassThemeStyleResourceResolverBase, IApplyResolver
	{
		/// <summary>
		/// Returns true only when the comparison reports equality.
		/// </summary>
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (base.TypedCompare(propertyBag, "ThemeAnimated", true) == 0)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Lists ThemeAnimated, the property the check reads.
		/// </summary>
		private static string[] m_dependencies = { "ThemeAnimated" };
		public string[] GetDependencies() { return m_dependencies; }
	}
}
