/*
 * Governs JDBC_CUSTOM_DRIVER, which is shown only when ACCESS_TECHNO is "JDBC" and JDBC_DRIVER is
 * "CUSTOM"; those two properties are its dependencies. In that same state IsValid rejects a null
 * or empty value, and elsewhere any value passes.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DB2400JDBC_CUSTOM_DRIVERResolver : DS_DB2400ResourceResolverBase, IVisibleResolver, IValidResolver
	{
		private static string[] m_dependencies = new string[2] { "ACCESS_TECHNO", "JDBC_DRIVER" };

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "AS/400 Native") == 0)
			{
				return false;
			}
			// Either condition failing hides the property. For example, JDBC with the default
			// driver entry stays hidden.
			if (TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") != 0 || TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") != 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The empty and null tests repeat the visibility conditions, so a blank value fails
			// only while the property is visible.
			if (TypedCompare(propertyBag, value, "") == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 && TypedCompare(propertyBag, "JDBC_DRIVER", "CUSTOM") == 0)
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
