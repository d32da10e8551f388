/*
 * Governs the JDBC_CUSTOM_URL flag from JDBC_DRIVER. With the "CUSTOM" driver the flag defaults to
 * true, is hidden, and false becomes invalid under JDBC. With any other driver under JDBC, it is
 * visible and defaults to false.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400JDBC_CUSTOM_URLResolver : DS_DB2400ResourceResolverBase, IVisibleResolver, IDefaultResolver, IValidResolver
	{
		private static string[] m_dependencies = new string[2] { "ACCESS_TECHNO", "JDBC_DRIVER" };

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Worked case: JDBC_DRIVER "CUSTOM" yields true, and any other driver yields false.
			// Between them the two tests cover every outcome of the comparison.
			if (TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				value = true;
				return true;
			}
			if (TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
			{
				value = false;
				return true;
			}
			value = null;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0)
			{
				return false;
			}
			// The CUSTOM driver hides the flag, because true is then the only value IsValid
			// accepts.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only false is rejected, and only under JDBC with the CUSTOM driver.
			if (TypedCompare(propertyBag, value, false) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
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
