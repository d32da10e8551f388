/*
 * Resolver with no value list of its own; GetDependencies returns null rather than an empty array.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers {
	internal sealed class GenericThemeStylerightResolver : GenericThemeStyleResourceResolverBase {
		#region IDependenciesResolver Members

		public string[] GetDependencies() {
			return null;
		}

		#endregion
	}
}
