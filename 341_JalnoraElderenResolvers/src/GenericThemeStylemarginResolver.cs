/*
 * Resolver reporting four dependencies, the top, left, bottom and right margin names, from one
 * static array shared by every instance.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers {
	internal sealed class GenericThemeStylemarginResolver : GenericThemeStyleResourceResolverBase {
		private static string[] m_dependencies = new string[] { "margin_top", "margin_left", "margin_bottom", "margin_right" };

		#region IDependenciesResolver Members

		public string[] GetDependencies() {
			return m_dependencies;
		}

		#endregion
	}
}
