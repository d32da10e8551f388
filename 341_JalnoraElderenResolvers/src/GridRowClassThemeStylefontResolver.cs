/*
 * Names one dependency, "font", from a static array shared by all instances, and adds no default
 * or value list of its own.
 */
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Common;
using Jalnora.Architecture.Common.Objects;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GridRowClassThemeStylefontResolver : GridRowClassThemeStyleResourceResolverBase
	{
		private static string[] m_dependencies = new string[] {
                        "font",
                    };

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
