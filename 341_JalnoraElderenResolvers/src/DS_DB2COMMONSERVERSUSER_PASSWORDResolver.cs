/*
 * Controls USER_PASSWORD with the same visibility rules as USER_ID. An empty or null value is
 * rejected for JDBC, and for ADONET or Ruby unless the context's TRUSTED_CONNECTION is "Yes". All
 * other values pass.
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
	/// Implementación de IResolver para: USER_PASSWORD
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSUSER_PASSWORDResolver : DS_DB2COMMONSERVERSResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			// EMBEDDED_SQL hides the password only when CONNECT_METHOD is "OPSYS".
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0 && TypedCompare(propertyBag, @"CONNECT_METHOD", @"OPSYS") == 0)
			{
				return false;
			}
			// A trusted connection hides the password for every technology, including JDBC, even
			// though JDBC still rejects an empty value.
			if (CompareFromContext(propertyBag, @"TRUSTED_CONNECTION", @"Yes") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, @"") == 0)
			{
				// Here the parentheses group ADONET and Ruby together, so both are excused by a
				// trusted connection. Example: Ruby with TRUSTED_CONNECTION "Yes" accepts an empty
				// password.
				if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 || (CompareFromContext(propertyBag, @"TRUSTED_CONNECTION", @"Yes") != 0 && (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"Ruby") == 0)))
				{
					return false;
				}
			}
			// The same rule, applied to a null value.
			if (Compare(propertyBag, value, null) == 0)
			{
				if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 || (CompareFromContext(propertyBag, @"TRUSTED_CONNECTION", @"Yes") != 0 && (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"Ruby") == 0)))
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
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"CONNECT_METHOD" };
	}
}
