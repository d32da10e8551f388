/*
 * Decides when DBNAME is shown and when an empty or null value is rejected, using ACCESS_TECHNO,
 * JDBC_CUSTOM_URL and CS_USETOCONNECT. There is no default or value list here, only visibility and
 * validity. Any non-empty, non-null value is always accepted.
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
	/// Implementación de IResolver para: DBNAME
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCS_DBNAMEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			// Under JDBC with JDBC_CUSTOM_URL turned on, the database name is hidden.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 && TypedCompare(propertyBag, @"JDBC_CUSTOM_URL", true) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// The empty-string block and the null block below run the same nested test, so a
			// missing value and an empty one are handled alike.
			if (TypedCompare(propertyBag, value, @"") == 0)
			{
				// Outer gate: the test goes further only for technologies other than ODBC, or for
				// ODBC set to connect by "Driver".
				if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ODBC") != 0 || TypedCompare(propertyBag, @"CS_USETOCONNECT", @"Driver") == 0)
				{
					// Traces: ADONET or Ruby rejects an empty value. JDBC with JDBC_CUSTOM_URL
					// false rejects it, but JDBC with the custom URL on accepts it. ODBC with
					// "Driver" passes the outer gate and matches the last clause, so it is
					// rejected.
					if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 && TypedCompare(propertyBag, @"JDBC_CUSTOM_URL", false) == 0 || (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"Ruby") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") != 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") != 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"Ruby") != 0))
					{
						return false;
					}
				}
			}
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ODBC") != 0 || TypedCompare(propertyBag, @"CS_USETOCONNECT", @"Driver") == 0)
				{
					if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 && TypedCompare(propertyBag, @"JDBC_CUSTOM_URL", false) == 0 || (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"Ruby") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") != 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") != 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"Ruby") != 0))
					{
						return false;
					}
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
		/// These three properties are the ones IsVisible and IsValid read.
		/// </summary>
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"JDBC_CUSTOM_URL", @"CS_USETOCONNECT" };
	}
}
