/*
 * Resolves USE_JDBC_DATASOURCE, a flag that defaults to false and is shown only under JDBC.
 * JDBC_DATASOURCE reads it to decide whether it is shown and whether it may be empty.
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
	/// Implementación de IResolver para: USE_JDBC_DATASOURCE
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSUSE_JDBC_DATASOURCEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A false default keeps JDBC_DATASOURCE hidden and unrequired until this flag is
			// turned on.
			value = false;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			// AS/400 Native is already excluded above, so this leaves JDBC as the only technology
			// that shows the flag.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") != 0)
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
