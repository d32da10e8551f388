/*
 * Makes its property applicable only when AttType matches 7 or 14. It adds no default, visibility
 * or validity rules of its own.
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
	internal sealed class HTMLSFLCOLaltResolver : HTMLSFLCOLResourceResolverBase, IApplyResolver {
		public bool IsApplicable(IPropertyBag propertyBag) {
			if (this.TypedCompare(propertyBag, "AttType", 7) == 0 || this.TypedCompare(propertyBag, "AttType", 14) == 0) {
				return true;
			}
			return false;
		}
		/// <summary>
		/// AttType is the only property IsApplicable reads, so it is the single dependency.
		/// </summary>
		private static string[] m_dependencies = new string[]{"AttType"};
		public string[] GetDependencies() {
			return m_dependencies;
		}
	}
}
