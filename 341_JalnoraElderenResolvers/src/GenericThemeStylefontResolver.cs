/*
 * Resolver with no value list; GetDependencies returns a static one-entry array naming "font".
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers {
	internal sealed class GenericThemeStylefontResolver : GenericThemeStyleResourceResolverBase {
		private static string[] m_dependencies = new string[] { "font" };

		#region IDependenciesResolver Members

		public string[] GetDependencies() {
			return m_dependencies;
		}

		#endregion
	}
}
