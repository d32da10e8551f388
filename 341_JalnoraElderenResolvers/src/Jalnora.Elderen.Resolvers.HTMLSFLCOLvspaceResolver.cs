/*
 * Makes its property applicable only for AttType 7 or 14, and then only when the context's
 * UserMode equals 0 or IsAbstractLayoutControl is false.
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
	internal sealed class HTMLSFLCOLvspaceResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver {
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (this.TypedCompare(propertyBag, "AttType", 7) == 0 || this.TypedCompare(propertyBag, "AttType", 14) == 0) {
				// For example, AttType 14 with UserMode 0 passes regardless of
				// IsAbstractLayoutControl.
				if (this.TypedCompareFromContext(propertyBag, "UserMode", 0) == 0 || this.TypedCompare(propertyBag, "IsAbstractLayoutControl", false) == 0) {
					return true;
				}
			}
			return false;
		}
		private static string[] m_dependencies = new string[]{"AttType",
		"IsAbstractLayoutControl"};
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
}
