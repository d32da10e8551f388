/*
 * Keeps its property hidden, with a default of false reported with true in every case. Neither
 * method reads the bag.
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
	internal sealed class HTMLSFLCOLidIsAutoDefinedVariableResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver {
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = false;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			return false;
		}
		/// <summary>
		/// Null: no property names are listed as dependencies.
		/// </summary>
		public string[] GetDependencies() {
			return null;
		}
	}
}
