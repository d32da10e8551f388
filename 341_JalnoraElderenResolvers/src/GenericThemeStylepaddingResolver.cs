/*
 * Resolver reporting five dependencies from one static array: "padding" itself, then its top,
 * left, right and bottom names.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers {
	internal sealed class GenericThemeStylepaddingResolver : GenericThemeStyleResourceResolverBase {
		private static string[] m_dependencies = new string[] { "padding", "padding_top", "padding_left", "padding_right", "padding_bottom" };

		#region IDependenciesResolver Members

		public string[] GetDependencies() {
			return m_dependencies;
		}

		#endregion
	}
}
