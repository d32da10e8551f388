/*
 * Makes its property permanently read-only and hidden; propertyBag is passed in but ignored by
 * both checks.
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
	internal sealed class HTMLSFLCOLAttEditNameProtectedResolver : HTMLSFLCOLResourceResolverBase, IReadOnlyResolver, IVisibleResolver {
		public bool IsReadOnly(IPropertyBag propertyBag) {
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		/// <summary>
		/// Null signals that no bag property needs to be watched for this resolver.
		/// </summary>
		public string[] GetDependencies() {
			return null;
		}
	}
}
