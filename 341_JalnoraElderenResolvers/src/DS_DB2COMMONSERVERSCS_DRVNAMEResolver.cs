/*
 * Controls DRVNAME. The field is shown only when CS_USETOCONNECT is "Driver" and the technology is
 * not one of several excluded ones. An empty or null value is rejected only under ODBC with
 * "Driver". Any other value, or any other combination, passes.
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
	/// Implementación de IResolver para: DRVNAME
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCS_DRVNAMEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			// Any one match hides the field. It is shown, for example, for ODBC with "Driver". It
			// stays hidden for JDBC, EMBEDDED_SQL, ADONET and Ruby even when "Driver" is chosen.
			if (TypedCompare(propertyBag, @"CS_USETOCONNECT", @"Driver") != 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ADONET") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"Ruby") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// All three conditions must hold: an empty value, "Driver" and ODBC. An empty value
			// under another technology is accepted.
			if (TypedCompare(propertyBag, value, @"") == 0 && TypedCompare(propertyBag, @"CS_USETOCONNECT", @"Driver") == 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ODBC") == 0)
			{
				return false;
			}
			// The same rule, applied to a null value.
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, @"CS_USETOCONNECT", @"Driver") == 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ODBC") == 0)
			{
				return false;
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
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"CS_USETOCONNECT" };
	}
}
