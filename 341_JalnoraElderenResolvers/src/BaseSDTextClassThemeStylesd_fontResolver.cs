/*
 * Basic resolver for the composite sd_font property.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class BaseSDTextClassThemeStylesd_fontResolver : BaseSDTextClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The only dependency listed is sd_font itself, not its family, size or other parts.
		/// </summary>
		static string[] m_dependencies = new string[] { "sd_font" };

        #region IResolver Members

        public override string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion
	}
}
