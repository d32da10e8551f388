/*
 * Names five dependencies, "padding" followed by the four padding sides, from a static array
 * shared by every instance; it provides no default or value list of its own.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStylepaddingResolver : GridRowClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// GetDependencies returns this array as is, in top, left, right, bottom order after
		/// "padding".
		/// </summary>
		private static string[] m_dependencies = new string[] {
                        "padding",
                        "padding_top",
                        "padding_left",
                        "padding_right",
                        "padding_bottom",
                    };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
