/*
 * Resolves the SEARCHABLE setting ("1", "0" or "UMPV") from idISBUSINESSCOMPONENT, which drives
 * its default, visibility and validity alike. When idISBUSINESSCOMPONENT is false, the default is
 * "0", the setting is hidden and "1" is rejected. When it is true, the default is "UMPV".
 * GetValues filters m_values through IsValid, so the offered list follows the same rule.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNSEARCHABLEResolver: TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValidResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
			{
				value = "0";
				return true;
			}
			else if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", true) == 0)
			{
				value = "UMPV";
				return true;
			}
			
			// Reached when idISBUSINESSCOMPONENT compares equal to neither false nor true. No
			// default is reported and value is left null.
			value = null;
			return false;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
				return false;
			return true;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "1") == 0 && TypedCompare(propertyBag, "idISBUSINESSCOMPONENT", false) == 0)
				return false;
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// IsValid is the predicate. Example: with idISBUSINESSCOMPONENT false, "1" fails and
			// the result holds "0" and "UMPV"; otherwise all three remain.
			return ResolverBase.Where(m_values, v =>	{return IsValid(propertyBag, v.Value);} );
		}

		public object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		#endregion

		#region IDynamicEnumResolver Members

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IDependsResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

        #endregion

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("1", "True"),
			new ValuesItem("0", "False"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

		/// <summary>
		/// The one property that default, visibility and validity all read.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISBUSINESSCOMPONENT" };
	}
}
