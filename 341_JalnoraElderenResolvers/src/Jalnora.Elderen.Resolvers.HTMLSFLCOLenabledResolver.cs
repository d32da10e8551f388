/*
 * Resolves an enabled flag that defaults to true. It is hidden only when idIsSDControl is false
 * and ControlType is none of 0, 1, 2, 3, 4, 6, 7 or 20. It applies when idIsSDControl is true or
 * the context's UserMode equals 0.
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
	internal sealed class HTMLSFLCOLenabledResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver {
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = true;
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag) {
			// Every term must match to hide it. For example, idIsSDControl false with ControlType
			// 5 hides it, while ControlType 3 keeps it visible.
			if (this.TypedCompare(propertyBag, "idIsSDControl", false) == 0 && this.TypedCompare(propertyBag, "ControlType", 2) != 0 && this.TypedCompare(propertyBag, "ControlType", 0) != 0 && this.TypedCompare(propertyBag, "ControlType", 1) != 0 && this.TypedCompare(propertyBag, "ControlType", 3) != 0 && this.TypedCompare(propertyBag, "ControlType", 4) != 0 && this.TypedCompare(propertyBag, "ControlType", 6) != 0 && this.TypedCompare(propertyBag, "ControlType", 7) != 0 && this.TypedCompare(propertyBag, "ControlType", 20) != 0) {
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (this.TypedCompare(propertyBag, "idIsSDControl", true) == 0 || this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// UserMode comes from the context, so only the two bag properties are listed.
		/// </summary>
		private static string[] m_dependencies = new string[]{"idIsSDControl",
		"ControlType"};
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
}
