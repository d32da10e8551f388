/*
 * Controls DBMS_PORT: a fixed default, a visibility rule across several technologies and JDBC
 * settings, and a rule that rejects an empty or null value. Visibility and validity are not
 * aligned: Ruby can show the field yet accepts it empty.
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
	/// Implementación de IResolver para: DBMS_PORT
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSDBMS_PORTResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IValidResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the string "50000", not a number, unlike the integer default in
			// POOLSIZE_RW.
			value = @"50000";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			// First gate: for non-JDBC, or JDBC with a custom URL, the field is hidden unless the
			// technology is ADONET or Ruby. ODBC is hidden here. ADONET falls through, and so does
			// JDBC without a custom URL.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") != 0 || TypedCompare(propertyBag, @"JDBC_CUSTOM_URL", true) == 0)
			{
				if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") != 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"Ruby") != 0)
				{
					return false;
				}
			}
			// JDBC with the app driver class hides the port even when no custom URL is set.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 && TypedCompare(propertyBag, @"JDBC_DRIVER", @"_COM.ibm.db2.jdbc.app.DB2Driver") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, @"") == 0)
			{
				// An empty value is rejected under ADONET, or under JDBC without a custom URL.
				// Every other combination accepts it.
				if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 && TypedCompare(propertyBag, @"JDBC_CUSTOM_URL", false) == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") == 0)
				{
					return false;
				}
			}
			// The same rule, applied to a null value.
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 && TypedCompare(propertyBag, @"JDBC_CUSTOM_URL", false) == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") == 0)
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
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"JDBC_CUSTOM_URL", @"JDBC_DRIVER" };
	}
}
