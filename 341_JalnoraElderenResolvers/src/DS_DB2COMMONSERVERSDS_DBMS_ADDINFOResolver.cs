/*
 * Controls only the visibility of DS_DBMS_ADDINFO, reading ACCESS_TECHNO alone. There is no
 * default, validation or value list.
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
	/// Implementación de IResolver para: DS_DBMS_ADDINFO
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSDS_DBMS_ADDINFOResolver : DS_DB2COMMONSERVERSResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			// Hidden for JDBC and EMBEDDED_SQL as well as AS/400 Native; shown for every other
			// technology value.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0)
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
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO" };
	}
}
