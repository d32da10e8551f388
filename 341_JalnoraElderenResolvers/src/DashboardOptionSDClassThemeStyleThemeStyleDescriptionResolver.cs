/*
 * Declares that the theme style description depends on ThemeStyleName, through a static list with
 * one entry.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DashboardOptionSDClassThemeStyleThemeStyleDescriptionResolver: DashboardOptionSDClassThemeStyleResourceResolverBase
	{
		/// <summary>
		/// The array is static, so each call to GetDependencies returns this same instance.
		/// </summary>
		private static string[] m_dependencies =
					{
						"ThemeStyleName"
					};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
