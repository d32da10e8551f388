/*
 * Adds no rules beyond its base class and lists none of the resolver interfaces the other classes
 * here implement. GetDependencies returns null.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Language.Parser;
namespace Jalnora.Elderen.Resolvers {
	internal sealed class HTMLSFLCOLtitleResolver : HTMLSFLCOLResourceResolverBase {
		public string[] GetDependencies() {
			return null;
		}
	}
}
