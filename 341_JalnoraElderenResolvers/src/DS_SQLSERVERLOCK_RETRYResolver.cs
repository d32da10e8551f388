/*
 * Resolves LOCK_RETRY with a fixed default of 10 and makes it applicable only for four
 * ACCESS_TECHNO values. Since applicability reads only ACCESS_TECHNO, that is its one dependency.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DS_SQLSERVERLOCK_RETRYResolver : DS_SQLSERVERResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the integer 10, not a string like the coded defaults in the other
			// resolvers.
			value = 10;
			return true;
		}

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applicable when ACCESS_TECHNO compares equal to "ADONET", "ODBC", "JDBC" or "Ruby".
			// Any other technology makes it not applicable.
			if (this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ADONET") == 0 || this.TypedCompare(propertyBag, "ACCESS_TECHNO", "ODBC") == 0 || this.TypedCompare(propertyBag, "ACCESS_TECHNO", "JDBC") == 0 || this.TypedCompare(propertyBag, "ACCESS_TECHNO", "Ruby") == 0)
			{
				return true;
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

		// Dependencies of ACCESS_TECHNO.
		private static string[] m_dependencies = new string[] 
		{ 
			"ACCESS_TECHNO"
		};
	}
}
