/*
 * Adds no default, value list or validation of its own; it only declares a dependency on
 * ThemeStyleName and inherits the shared resource manager.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class GenericThemeStyleThemeStyleDescriptionResolver : GenericThemeStyleResourceResolverBase
	{
		static private string[] m_dependencies = new string[] { "ThemeStyleName" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

	}

}
