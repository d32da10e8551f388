/*
 * Resolves the CS_CNTDLG setting: its default, visibility, applicability, which of three coded
 * choices are allowed, and name/value lookups over one shared table. GetValues passes every entry
 * of m_values through IsValid, so the list offered shrinks when the technology is JDBC. Every rule
 * reads only ACCESS_TECHNO, which is the single listed dependency.
 */
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;
using Jalnora.Common;
using Jalnora.Common.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Implementación de IResolver para: CS_CNTDLG
	/// </summary>
	internal sealed class DS_DB2COMMONSERVERSCS_CNTDLGResolver : DS_DB2COMMONSERVERSResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Non-JDBC technologies default to "1" (Automatic). JDBC gets "2" (Never), which is a
			// value IsValid accepts under JDBC.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") != 0)
			{
				value = @"1";
				return true;
			}
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0)
			{
				value = @"2";
				return true;
			}
			value = null;
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"AS/400 Native") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// Automatic ("1") is rejected only when ACCESS_TECHNO is JDBC; "2" and "3" are
			// accepted under any technology.
			if (TypedCompare(propertyBag, value, @"1") == 0 && TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0)
			{
				return false;
			}
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// The setting applies only to JDBC and ODBC, although IsVisible shows it for every
			// technology except AS/400 Native.
			if (TypedCompare(propertyBag, @"ACCESS_TECHNO", @"JDBC") == 0 || TypedCompare(propertyBag, @"ACCESS_TECHNO", @"ODBC") == 0)
			{
				return true;
			}
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: with ACCESS_TECHNO = JDBC, "1" fails IsValid, so only Always and Never come
			// back, in table order.
			return ResolverBase.Where(m_values, v => IsValid(propertyBag,v.Value));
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
		/// The stored values are the strings "3", "2" and "1", not numbers; GetValueFromName and
		/// GetNameFromValue map between them and the display text through the base class.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem( @"3","Always"),
			new ValuesItem( @"2","Never"),
			new ValuesItem( @"1","Automatic"),
		};
		private static string[] m_dependencies = new string[] { @"ACCESS_TECHNO" };
	}
}
