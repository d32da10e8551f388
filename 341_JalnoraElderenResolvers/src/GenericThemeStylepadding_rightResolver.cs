/*
 * Resolver with no value list; GetDependencies returns null instead of an empty array.
 */
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers {
	internal sealed class GenericThemeStylepadding_rightResolver : GenericThemeStyleResourceResolverBase {
		#region IDependenciesResolver Members

		public string[] GetDependencies() {
			return null;
		}

		#endregion
	}
}
