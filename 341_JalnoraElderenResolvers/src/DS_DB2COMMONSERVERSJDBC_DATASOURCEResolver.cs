/*
 * Controls JDBC_DATASOURCE. It is shown only under JDBC with USE_JDBC_DATASOURCE turned on. An
 * empty or null value is rejected under exactly those same two conditions. USE_JDBC_DATASOURCE
 * defaults to false in its own resolver, so this field starts hidden and unrequired.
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
	/// Implementación de IResolver para: JDBC_DATASOURCE
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSJDBC_DATASOURCEResolver : DS_DB2COMMONSERVERSResourceResolverBase, IValidResolver
	{
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			// Hidden for any non-JDBC technology, and for JDBC while the USE_JDBC_DATASOURCE flag
			// is false.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") != 0 || TypedCompare(propertyBag, @"USE_JDBC_DATASOURCE", false) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// An empty value fails only when JDBC and the flag both hold. The next check applies
			// the same rule to null.
			if (TypedCompare(propertyBag, value, @"") == 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 && TypedCompare(propertyBag, @"USE_JDBC_DATASOURCE", true) == 0)
			{
				return false;
			}
			if (Compare(propertyBag, value, null) == 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 && TypedCompare(propertyBag, @"USE_JDBC_DATASOURCE", true) == 0)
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
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"USE_JDBC_DATASOURCE" };
	}
}
