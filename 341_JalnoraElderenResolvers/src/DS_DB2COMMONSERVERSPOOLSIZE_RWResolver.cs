/*
 * Controls POOLSIZE_RW, an integer with default 10. It is shown only under JDBC with a pool
 * enabled and not unlimited. Its validation rejects 0 only while the pool is not unlimited.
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
	/// Implementación de IResolver para: POOLSIZE_RW
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSPOOLSIZE_RWResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IValidResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// An integer, not a string, so comparisons elsewhere use the number 0. The default 10
			// passes IsValid.
			value = 10;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Three gates, in order: JDBC, PoolRWEnabled true, UnlimitedRWPool false. Both flags
			// default to true in their own resolvers, so the size starts hidden.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") != 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, @"PoolRWEnabled", false) == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, @"UnlimitedRWPool", true) == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Only the value 0 is tested. Example: 0 with UnlimitedRWPool false is rejected; 0
			// with the pool unlimited, or any nonzero value, passes.
			if (TypedCompare(propertyBag, value, 0) == 0 && TypedCompare(propertyBag, @"UnlimitedRWPool", false) == 0)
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
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"PoolRWEnabled", @"UnlimitedRWPool" };
	}
}
