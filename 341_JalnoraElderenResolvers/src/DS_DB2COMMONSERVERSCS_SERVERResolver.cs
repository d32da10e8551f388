/*
 * Controls SERVER. Visibility depends on the technology and, for ODBC, on the connect mode. Empty
 * or null values are rejected for ADONET and Ruby, and for JDBC when no custom URL is used and the
 * driver is not the app driver class. All other values pass.
 */
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Common.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implementación de IResolver para: SERVER
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCS_SERVERResolver : DS_DB2COMMONSERVERSResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			// && binds tighter than ||, so the field is hidden for EMBEDDED_SQL, or for ODBC when
			// CS_USETOCONNECT is not "Driver". ODBC with "Driver" stays visible.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ODBC") == 0 && TypedCompare(propertyBag, @"CS_USETOCONNECT", @"Driver") != 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, @"") == 0)
			{
				// Example: JDBC, JDBC_CUSTOM_URL false and any other JDBC_DRIVER rejects an empty
				// value. The same setup with "_COM.ibm.db2.jdbc.app.DB2Driver" accepts it. ADONET
				// and Ruby always reject it.
				if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 && TypedCompare(propertyBag, @"JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, @"JDBC_DRIVER", @"_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"Ruby") == 0))
				{
					return false;
				}
			}
			// The same rule, applied to a null value.
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 && TypedCompare(propertyBag, @"JDBC_CUSTOM_URL", false) == 0 && TypedCompare(propertyBag, @"JDBC_DRIVER", @"_COM.ibm.db2.jdbc.app.DB2Driver") != 0 || (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"Ruby") == 0))
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Devuelve la lista de propiedades de las que depende la propiedad.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// JDBC_DRIVER is listed because both visibility and validity read it.
		/// </summary>
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"CS_USETOCONNECT", @"JDBC_CUSTOM_URL", @"JDBC_DRIVER" };
	}
}
