/*
 * Supplies a fixed default of "50000", a visibility rule and an applicability rule for
 * DS_ODBC_CNT_SRV_NAME. The field is visible for every technology except AS/400 Native. It applies
 * only to ODBC with CS_USETOCONNECT set to "Driver", so a visible field may still not apply.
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
	/// Implementación de IResolver para: DS_ODBC_CNT_SRV_NAME
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSDS_ODBC_CNT_SRV_NAMEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IApplyResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The same string default used by DBMS_PORT, returned whatever the property bag holds.
			value = @"50000";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Both conditions must hold; ODBC with "File" chosen is not applicable.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ODBC") == 0 && TypedCompare(propertyBag, @"CS_USETOCONNECT", @"Driver") == 0)
			{
				return true;
			}
			return false;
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
