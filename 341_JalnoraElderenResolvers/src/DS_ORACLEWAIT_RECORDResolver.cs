/*
 * Supplies the WAIT_RECORD property: its default is 0 when the SQLSERVER_VERSION context value
 * compares equal to 6 and 1 otherwise, and it applies only when that version differs from 6.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_ORACLEWAIT_RECORDResolver : DS_ORACLEResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (CompareFromContext(propertyBag, "SQLSERVER_VERSION", "6") == 0)
			{
				value = 0;
				return true;
			}
			value = 1;
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (
				CompareFromContext(propertyBag, "SQLSERVER_VERSION", "6") != 0 && (TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 || TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
			)
			{
				return true;
			}
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		/// <summary>
		/// Declares ACCESS_TECHNO; SQLSERVER_VERSION is read from context, which the factory's
		/// context resolver provides.
		/// </summary>
		static string[] m_dependencies = new string[]
		{
			"ACCESS_TECHNO"
		};
	}
}
