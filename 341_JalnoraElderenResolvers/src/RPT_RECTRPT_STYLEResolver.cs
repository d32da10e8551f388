/*
 * Composite border-style resolver. Its only member declares the four side styles as dependencies;
 * the factory registers its default and after-set handlers separately.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPT_RECTRPT_STYLEResolver :RPT_RECTResourceResolverBase
	{
#region IResolver Members

		private static readonly string[] m_dependencies = new string[] { "RPT_STYLE_TOP", "RPT_STYLE_RIGHT", 
			"RPT_STYLE_BOTTOM", "RPT_STYLE_LEFT" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

#endregion
	}
}
