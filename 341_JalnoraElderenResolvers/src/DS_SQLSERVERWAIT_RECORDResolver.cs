/*
 * Resolves WAIT_RECORD from SQLSERVER_VERSION and ACCESS_TECHNO. The default is 0 in every case
 * but is reported as supplied only when the version compares as "6". Applicability depends on the
 * same version comparison, and both properties are listed as dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERWAIT_RECORDResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// When the version compares as "6", the method returns true with 0. For any other
			// version it still sets 0 but returns false, reporting that no default is supplied.
			if (this.TypedCompare(propertyBag, "SQLSERVER_VERSION", "6") == 0)
			{
				value = 0;
				return true;
			}
			value = 0;
			return false;
		}
		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Returns true exactly when SQLSERVER_VERSION does not compare as "6", and false when
			// it does.
			if (this.TypedCompare(propertyBag, "SQLSERVER_VERSION", "6") != 0)
			{
				if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") != 0 || this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0)
				{
					return true;
				}
			}
			return false;
		}

		#endregion
		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion

		// Dependencies of SQLSERVER_VERSION and ACCESS_TECHNO
		private static string[] m_dependencies = new string[] 
		{ 
			"SQLSERVER_VERSION",
			"ACCESS_TECHNO"
		};
	}
}
