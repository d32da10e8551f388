/*
 * Supplies a false default for a flag shown only when ACCESS_TECHNO is "JDBC". The JDBC data
 * source resolver reads this flag. It shows its field, and requires a non-empty value, only while
 * the flag is true.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_DAMENGUSE_JDBC_DATASOURCEResolver : DS_DAMENGResourceResolverBase, IDefaultResolver, IResolver, IVisibleResolver
	{
		private static string[] m_dependencies = new string[1]
		{
			"ACCESS_TECHNO"
		};

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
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
			return true;
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
