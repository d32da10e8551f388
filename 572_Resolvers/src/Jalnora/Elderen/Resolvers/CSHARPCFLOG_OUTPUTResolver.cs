/*
 * Supplies "RollingFile" as the default for this output setting, and hides the setting whenever
 * the threshold property compares equal to "OFF".
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	sealed internal class CSHARPCFLOG_OUTPUTResolver :
		CSHARPCFResourceResolverBase,
		IDefaultResolver,
		IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {
			value = "RollingFile";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag) {
			if (TypedCompare(propertyBag, "threshold", "OFF")==0) {
				return false;
			}
			return true;
		}		
		public string[] GetDependencies() {
			return m_dependencies;
		}

		/// <summary>
		/// Names threshold as the one property the visibility test reads.
		/// </summary>
		private static string[] m_dependencies = { "threshold" };
	}
}
