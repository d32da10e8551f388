/*
 * Resolves a three-choice setting ("UMPV", "Yes", "No") whose default is always "UMPV" and whose
 * visibility depends on two context entries, Generator and DataSource. IsVisible runs three
 * successive tests, and each one can return false. Only a context that passes all of them keeps
 * the setting shown. GetValues and both lookup methods work over the static m_values array.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNCS_ORA_FORUPDResolver: TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Because && binds tighter than ||, each test reads as (Generator outside its list) ||
			// (DataSource outside its list), and either side alone hides the setting. The
			// Generator list is the same in all three tests while the DataSource list shrinks.
			// Since the last test admits only 7 and -1, the net rule is: visible only when
			// Generator is one of -1, 7, 10, 8, 11, 12, 15, 18 and DataSource is 7 or -1.
			if ((CompareFromContext(propertyBag, "Generator", "-1") != 0) && (CompareFromContext(propertyBag, "Generator", "7") != 0) && (CompareFromContext(propertyBag, "Generator", "10") != 0) && (CompareFromContext(propertyBag, "Generator", "8") != 0) && (CompareFromContext(propertyBag, "Generator", "11") != 0) && (CompareFromContext(propertyBag, "Generator", "12") != 0) && (CompareFromContext(propertyBag, "Generator", "15") != 0) && (CompareFromContext(propertyBag, "Generator", "18") != 0) || (CompareFromContext(propertyBag, "DataSource", "7") != 0) && (CompareFromContext(propertyBag, "DataSource", "-1") != 0) && (CompareFromContext(propertyBag, "DataSource", "12") != 0) && (CompareFromContext(propertyBag, "DataSource", "5") != 0) && (CompareFromContext(propertyBag, "DataSource", "11") != 0) && (CompareFromContext(propertyBag, "DataSource", "9") != 0) && (CompareFromContext(propertyBag, "DataSource", "18") != 0) && (CompareFromContext(propertyBag, "DataSource", "19") != 0) && (CompareFromContext(propertyBag, "DataSource", "21") != 0))
				return false;
			// DataSource 19 is dropped from this list, so a DataSource of 19 returns false here.
			if ((CompareFromContext(propertyBag, "Generator", "-1") != 0) && (CompareFromContext(propertyBag, "Generator", "7") != 0) && (CompareFromContext(propertyBag, "Generator", "10") != 0) && (CompareFromContext(propertyBag, "Generator", "8") != 0) && (CompareFromContext(propertyBag, "Generator", "11") != 0) && (CompareFromContext(propertyBag, "Generator", "12") != 0) && (CompareFromContext(propertyBag, "Generator", "15") != 0) && (CompareFromContext(propertyBag, "Generator", "18") != 0) || (CompareFromContext(propertyBag, "DataSource", "7") != 0) && (CompareFromContext(propertyBag, "DataSource", "-1") != 0) && (CompareFromContext(propertyBag, "DataSource", "12") != 0) && (CompareFromContext(propertyBag, "DataSource", "5") != 0) && (CompareFromContext(propertyBag, "DataSource", "11") != 0) && (CompareFromContext(propertyBag, "DataSource", "9") != 0) && (CompareFromContext(propertyBag, "DataSource", "18") != 0) && (CompareFromContext(propertyBag, "DataSource", "21") != 0))
				return false;
			// Example: Generator 7 with DataSource 12 passes the two tests above but fails here,
			// since 12 is neither 7 nor -1. The setting is then hidden.
			if ((CompareFromContext(propertyBag, "Generator", "-1") != 0) && (CompareFromContext(propertyBag, "Generator", "7") != 0) && (CompareFromContext(propertyBag, "Generator", "10") != 0) && (CompareFromContext(propertyBag, "Generator", "8") != 0) && (CompareFromContext(propertyBag, "Generator", "11") != 0) && (CompareFromContext(propertyBag, "Generator", "12") != 0) && (CompareFromContext(propertyBag, "Generator", "15") != 0) && (CompareFromContext(propertyBag, "Generator", "18") != 0) || (CompareFromContext(propertyBag, "DataSource", "7") != 0) && (CompareFromContext(propertyBag, "DataSource", "-1") != 0))
				return false;
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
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

		/// <summary>
		/// Returns null rather than an empty array; no property names are listed.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		/// <summary>
		/// The order here is "UMPV", "Yes", "No", and GetValues returns the entries in that order.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No")
		};
	}
}
