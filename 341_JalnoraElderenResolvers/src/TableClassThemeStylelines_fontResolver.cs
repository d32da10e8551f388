/*
 * Reports a single dependency name, lines_font, through GetDependencies; the base class supplies
 * the rest.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TableClassThemeStylelines_fontResolver : TableClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// Static, so all instances return this same one-element array object.
		/// </summary>
		private static string[] m_dependencies = new string[]
		{
			"lines_font",
		};

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
