/*
 * Lists padding itself and its four side properties as dependencies, returning the same static
 * five-element array on each call.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TextBlockClassThemeStylepaddingResolver: TextBlockClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
