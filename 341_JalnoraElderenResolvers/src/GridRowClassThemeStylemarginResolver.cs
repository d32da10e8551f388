/*
 * Names the four margin sides as dependencies, in top, left, bottom and right order, through one
 * static array; it adds no value list, default or check of its own.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStylemarginResolver : GridRowClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// One array shared by every instance, returned as is by GetDependencies.
		/// </summary>
		private static string[] m_dependencies = new string[] {
                        "margin_top",
                        "margin_left",
                        "margin_bottom",
                        "margin_right",
                    };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
