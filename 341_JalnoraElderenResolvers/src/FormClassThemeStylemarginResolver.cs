/*
 * Adds only a dependency list naming the four side margins, margin_top, margin_left, margin_bottom
 * and margin_right.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStylemarginResolver : FormClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };
		public string[] GetDependencies() { return m_dependencies; }
	}
}
