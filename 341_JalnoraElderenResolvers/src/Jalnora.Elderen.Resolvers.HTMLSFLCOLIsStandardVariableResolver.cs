/*
 * Keeps its property read-only and hidden at all times; the bag is never read and no dependencies
 * exist.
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
	internal sealed class HTMLSFLCOLIsStandardVariableResolver : HTMLSFLCOLResourceResolverBase, IReadOnlyResolver, IVisibleResolver {
		public bool IsReadOnly(IPropertyBag propertyBag) {
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		/// <summary>
		/// Null indicates nothing in the bag affects this resolver.
		/// </summary>
		public string[] GetDependencies() {
			return null;
		}
	}
}
