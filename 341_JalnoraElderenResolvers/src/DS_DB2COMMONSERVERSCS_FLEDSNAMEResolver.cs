/*
 * Controls FLEDSNAME. It is shown only when CS_USETOCONNECT is "File", outside JDBC, EMBEDDED_SQL
 * and AS/400 Native. An empty or null value is rejected only when the technology is ODBC and
 * "File" is chosen.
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
	/// Implementación de IResolver para: FLEDSNAME
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCS_FLEDSNAMEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			// Unlike DRVNAME, ADONET and Ruby are not excluded here. With "File" chosen, they show
			// the field but never reject an empty value.
			if (TypedCompare(propertyBag, @"CS_USETOCONNECT", @"File") != 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Rejection needs an empty value, "File" and ODBC together. The next check repeats the
			// same rule for null.
			if (TypedCompare(propertyBag, value, @"") == 0 && TypedCompare(propertyBag, @"CS_USETOCONNECT", @"File") == 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ODBC") == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, @"CS_USETOCONNECT", @"File") == 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ODBC") == 0)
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
