/*
 * Resolves DS_READ_REPLICA, a two-choice setting defaulting to "No". It is hidden only for AS/400
 * Native. The choice list never depends on other properties. Name/value translation goes through
 * the base class over m_values.
 */
using System.Collections.Generic;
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
	/// Implementación de IResolver para: DS_READ_REPLICA
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSDS_READ_REPLICAResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default matches the first entry of m_values, so it is always one of the offered
			// values.
			value = @"No";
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

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The static list is returned without filtering; no IsValid exists here to filter
			// with.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		/// <summary>
		/// Devuelve la lista de propiedades de las que depende la propiedad.
		/// </summary>
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		/// <summary>
		/// Each entry pairs a stored value with its display text; only the second entry's value
		/// differs from its text.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem( @"No","No"),
			new ValuesItem( @"DEFAULT_DATASTORE","Default Data Store"),
		};
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO" };
	}
}
