/*
 * Resolves JRN400, which is visible only under the native access technology. Its default is the
 * fixed string "QSQJRN" in every state, including while it is hidden.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400JRN400Resolver : DS_DB2400ResourceResolverBase, IVisibleResolver, IDefaultResolver
	{
		private static string[] m_dependencies = new string[1] { "ACCESS_TECHNO" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "QSQJRN";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") != 0)
			{
				return false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
