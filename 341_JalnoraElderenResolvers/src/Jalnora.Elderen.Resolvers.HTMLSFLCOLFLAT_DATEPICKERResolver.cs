/*
 * Resolves a flat-datepicker flag whose default is always false, reported with true. It applies
 * only when AttType matches 6 or 12, USE_DATEPICKER is true, and the context's UserMode equals 1.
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
	internal sealed class HTMLSFLCOLFLAT_DATEPICKERResolver : HTMLSFLCOLResourceResolverBase, IDefaultResolver, IApplyResolver {
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = false;
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag) {
			// Early exit: when AttType is neither 6 nor 12, the USE_DATEPICKER and UserMode checks
			// are never evaluated.
			if (this.TypedCompare(propertyBag, "AttType", 6) != 0 && this.TypedCompare(propertyBag, "AttType", 12) != 0) {
				return false;
			}
			if (this.TypedCompare(propertyBag, "USE_DATEPICKER", true) == 0 && this.TypedCompareFromContext(propertyBag, "UserMode", 1) == 0) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// UserMode is read from the context, not the bag, so only the two bag properties appear
		/// here.
		/// </summary>
		private static string[] m_dependencies = new string[]{"AttType",
		"USE_DATEPICKER"};
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
}
