/*
 * Adds only a dependency list naming padding together with padding_top, padding_left,
 * padding_right and padding_bottom.
 */
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class FormClassThemeStylepaddingResolver : FormClassThemeStyleResourceResolverBase
	{
		static string[] m_dependencies = new string[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };
		public string[] GetDependencies() { return m_dependencies; }
	}
}
