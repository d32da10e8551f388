/*
 * Forces its property to be read-only and hidden whatever the bag holds, since neither check reads
 * propertyBag. No dependencies are declared.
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
	internal sealed class HTMLSFLCOLAttEditDisableArraysResolver : HTMLSFLCOLResourceResolverBase, IReadOnlyResolver, IVisibleResolver {
		public bool IsReadOnly(IPropertyBag propertyBag) {
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		/// <summary>
		/// Null rather than an empty array: no bag value can change this resolver's answers.
		/// </summary>
		public string[] GetDependencies() {
			return null;
		}
	}
}
