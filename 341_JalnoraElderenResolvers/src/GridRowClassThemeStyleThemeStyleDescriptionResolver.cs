/*
 * Adds no default, value list or check of its own; it only names "ThemeStyleName" as a dependency,
 * held in one static array shared by all instances.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStyleThemeStyleDescriptionResolver : GridRowClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] {
                    "ThemeStyleName"
                };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
