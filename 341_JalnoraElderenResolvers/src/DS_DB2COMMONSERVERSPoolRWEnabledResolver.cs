/*
 * Resolves PoolRWEnabled, a flag that defaults to true and is visible only under JDBC. POOLSIZE_RW
 * and UnlimitedRWPool hide themselves when this flag is false.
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
	/// Implementación de IResolver para: PoolRWEnabled
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSPoolRWEnabledResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IVisibleResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// A boolean default, compared elsewhere against false.
			value = true;
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Only JDBC shows the flag; unlike most resolvers here, there is no separate AS/400
			// Native check.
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
