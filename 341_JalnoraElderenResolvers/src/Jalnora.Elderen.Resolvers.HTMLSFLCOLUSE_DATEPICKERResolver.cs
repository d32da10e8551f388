/*
 * Resolves a use-datepicker flag tied to AttDateFormat. When that format is idDATEFORMAT_NONE, the
 * default is false, the property is read-only, and true is rejected, which locks the flag off. It
 * applies for AttType 6 or 12 when the context's UserMode equals 1.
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
	internal sealed class HTMLSFLCOLUSE_DATEPICKERResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IReadOnlyResolver, IValidResolver, IApplyResolver {
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			if (this.TypedCompare(propertyBag, "AttDateFormat", "idDATEFORMAT_NONE") == 0) {
				value = false;
				return true;
			}
			// For any other format, true is assigned but false is returned; the out parameter must
			// still be set.
			value = true;
			return false;
		}
		public bool IsReadOnly(IPropertyBag propertyBag) {
			if (this.TypedCompare(propertyBag, "AttDateFormat", "idDATEFORMAT_NONE") == 0) {
				return true;
			}
			return false;
		}
		public bool IsValid(IPropertyBag propertyBag, object value) {
			if (this.TypedCompare(propertyBag, value, true) == 0 && this.TypedCompare(propertyBag, "AttDateFormat", "idDATEFORMAT_NONE") == 0) {
				return false;
			}
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag) {
			// AttType must be 6 or 12 before UserMode is even considered.
			if (this.TypedCompare(propertyBag, "AttType", 6) != 0 && this.TypedCompare(propertyBag, "AttType", 12) != 0) {
				return false;
			}
			if (this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
				return true;
			}
			return false;
		}
		private static string[] m_dependencies = new string[]{"AttType",
		"AttDateFormat"};
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
}
