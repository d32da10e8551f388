/*
 * Resolves a border property from other bag properties. The default depends on AttType, visibility
 * needs both BorderStyle and AttType to match, and applicability follows UserMode from the context
 * or the IsAbstractLayoutControl flag. Every check goes through TypedCompare from the base class,
 * and a result of 0 counts as a match.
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
	internal sealed class HTMLSFLCOLBorderResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver {
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			if (this.TypedCompare(propertyBag, "AttType", 7) == 0) {
				value = "0";
				return true;
			}
			// Fallback path: C# requires the out value to be set on every path, so "2" is assigned
			// even though false is returned.
			value = "2";
			return false;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			if (this.TypedCompare(propertyBag, "BorderStyle", 1) != 0) {
				return false;
			}
			if (this.TypedCompare(propertyBag, "AttType", 7) != 0) {
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// Names the bag properties read above; UserMode comes from the context and is not listed.
		/// </summary>
		private static string[] m_dependencies = new string[]{"AttType",
		"BorderStyle",
		"IsAbstractLayoutControl"};
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
}
