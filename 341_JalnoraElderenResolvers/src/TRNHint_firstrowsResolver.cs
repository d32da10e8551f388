/*
 * Resolves a three-choice setting stored as "Yes", "No" or "UMPV", with "UMPV" as the fixed
 * default. IsVisible decides from the context's Generator and DataSource entries through
 * sequential tests, returning false at the first one that trips. GetValueFromName and
 * GetNameFromValue translate between stored values and display text through the base helpers, all
 * over the one static m_values array.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNHint_firstrowsResolver: TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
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
			// With && binding tighter than ||, this reads as (Generator is none of -1, 7, 10, 8,
			// 11, 12, 15, 18) || (DataSource is none of 7, -1, 12, 5, 11, 9, 18, 19, 21). Either
			// side alone hides the setting.
			if ((CompareFromContext(propertyBag, "Generator", "-1") != 0) && (CompareFromContext(propertyBag, "Generator", "7") != 0) && (CompareFromContext(propertyBag, "Generator", "10") != 0) && (CompareFromContext(propertyBag, "Generator", "8") != 0) && (CompareFromContext(propertyBag, "Generator", "11") != 0) && (CompareFromContext(propertyBag, "Generator", "12") != 0) && (CompareFromContext(propertyBag, "Generator", "15") != 0) && (CompareFromContext(propertyBag, "Generator", "18") != 0) || (CompareFromContext(propertyBag, "DataSource", "7") != 0) && (CompareFromContext(propertyBag, "DataSource", "-1") != 0) && (CompareFromContext(propertyBag, "DataSource", "12") != 0) && (CompareFromContext(propertyBag, "DataSource", "5") != 0) && (CompareFromContext(propertyBag, "DataSource", "11") != 0) && (CompareFromContext(propertyBag, "DataSource", "9") != 0) && (CompareFromContext(propertyBag, "DataSource", "18") != 0) && (CompareFromContext(propertyBag, "DataSource", "19") != 0) && (CompareFromContext(propertyBag, "DataSource", "21") != 0))
				return false;
			// The Generator list is the same, but DataSource 19 is absent here, so 19 now trips
			// the test. Example: Generator 7 with DataSource 19 passes the test above and returns
			// false here. Generator 7 with DataSource 21 passes both.
			if ((CompareFromContext(propertyBag, "Generator", "-1") != 0) && (CompareFromContext(propertyBag, "Generator", "7") != 0) && (CompareFromContext(propertyBag, "Generator", "10") != 0) && (CompareFromContext(propertyBag, "Generator", "8") != 0) && (CompareFromContext(propertyBag, "Generator", "11") != 0) && (CompareFromContext(propertyBag, "Generator", "12") != 0) && (CompareFromContext(propertyBag, "Generator", "15") != 0) && (CompareFromContext(propertyBag, "Generator", "18") != 0) || (CompareFromContext(propertyBag, "DataSource", "7") != 0) && (CompareFromContext(propertyBag, "DataSource", "-1") != 0) && (CompareFromContext(propertyBag, "DataSource", "12") != 0) && (CompareFromContext(propertyBag, "DataSource", "5") != 0) && (CompareFromContext(propertyBag, "DataSource", "11") != 0) && (CompareFromContext(propertyBag, "DataSource", "9") != 0) && (CompareFromContext(propertyBag, "DataSource", "18") != 0) && (CompareFromContext(propertyBag, "DataSource", "21") != 0))
				return false;
			if ((CompareFromContext(propertyBag, "Generator", "-1") != 0) && (CompareFromContext(propertyBag, "Generator", "7") != 0) && (CompareFromContext(propertyBag, "Generator", "10") != 0) && (CompareFromContext(propertyBag, "Generator", "8") != 0) && (CompareFromContext(propertyBag, "Generator", "11") != 0) && (CompareFromContext(propertyBag, "Generator", "12") != 0) && (CompareFromContext(propertyBag, "Generator", "15") != 0) && (CompareFromContext(propertyBag, "Generator", "18") != 0) || (CompareFromContext(propertyBag, "DataSource", "7") != 0) && (CompareFromContext(propertyBag, "DataSource", "-1") != 0) && (CompareFromContext(propertyBag, "DataSource", "12") != 0) && (CompareFromContext(propertyBag, "DataSource", "5") != 0) && (CompareFromContext(propertyBag, "DataSource", "11") != 0) && (CompareFromContext(propertyBag, "DataSource", "9") != 0) && (CompareFromContext(propertyBag, "DataSource", "18") != 0) && (CompareFromContext(propertyBag, "DataSource", "21") != 0))
				return false;
			// Reached only when Generator is one of -1, 7, 10, 8, 11, 12, 15, 18 and DataSource is
			// one of 7, -1, 12, 5, 11, 9, 18, 21.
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
		/// Returns null; no dependency names are listed for this setting.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		/// <summary>
		/// The default is "UMPV", but the first listed entry is "Yes". GetValues returns the
		/// entries in this order.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};
	}
}
