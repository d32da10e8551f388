/*
 * Resolves UnlimitedRWPool, a flag that defaults to true. It is shown only under JDBC while
 * PoolRWEnabled is true. POOLSIZE_RW reads this flag both to hide itself and to decide whether 0
 * is allowed.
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
	/// Implementación de IResolver para: UnlimitedRWPool
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSUnlimitedRWPoolResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Together with PoolRWEnabled also defaulting to true, this default keeps POOLSIZE_RW
			// hidden and lets it accept 0.
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") != 0)
			{
				return false;
			}
			// When the pool is disabled, the unlimited choice is hidden as well.
			if (TypedCompare(propertyBag, @"PoolRWEnabled", false) == 0)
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
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO", @"PoolRWEnabled" };
	}
}
