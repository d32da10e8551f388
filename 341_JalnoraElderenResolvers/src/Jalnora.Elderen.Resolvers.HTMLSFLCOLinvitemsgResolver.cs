/*
 * Governs a property by AttType alone. It is hidden for AttType 93 or 92, and it applies for every
 * AttType except 6, 14 and 7.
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
	internal sealed class HTMLSFLCOLinvitemsgResolver : HTMLSFLCOLResourceResolverBase, IVisibleResolver, IApplyResolver {
		/// <summary>
		/// The two checks are independent, so their order does not affect the result.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag) {
			if (this.TypedCompare(propertyBag, "AttType", 93) == 0) {
				return false;
			}
			if (this.TypedCompare(propertyBag, "AttType", 92) == 0) {
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag) {
			// All three comparisons must be non-matches. For example, AttType 93 passes here yet
			// is hidden by IsVisible.
			if (this.TypedCompare(propertyBag, "AttType", 6) != 0 && this.TypedCompare(propertyBag, "AttType", 14) != 0 && this.TypedCompare(propertyBag, "AttType", 7) != 0) {
				return true;
			}
			return false;
		}
		private static string[] m_dependencies = new string[]{"AttType"};
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
}
