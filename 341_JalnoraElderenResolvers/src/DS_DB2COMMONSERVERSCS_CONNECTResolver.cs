/*
 * Resolves CS_CONNECT, a two-choice setting whose default is always "First". Its list of choices
 * never depends on other properties. Only visibility reads ACCESS_TECHNO. Name/value translation
 * goes through the base class over m_values.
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
	/// Implementación de IResolver para: CS_CONNECT
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCS_CONNECTResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default ignores the property bag and matches the first entry of m_values.
			value = @"First";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden for AS/400 Native and EMBEDDED_SQL; shown for any other technology value.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"EMBEDDED_SQL") == 0)
			{
				return false;
			}
			return true;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The whole static array is returned without filtering, because this class has no
			// IsValid to filter with.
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
		/// Each entry pairs a stored value with its display text; "First" is the value
		/// GetDefaultValue sets.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem( @"First","At first request"),
			new ValuesItem( @"Startup","At application startup"),
		};
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO" };
	}
}
