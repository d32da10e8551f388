/*
 * Resolves a three-choice setting stored as "UMPV", "No" or "Yes". GetDefaultValue always yields
 * "UMPV" and returns true. IsVisible reads the Generator entry through CompareFromContext, and the
 * lookup methods all search the one static m_values array.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNAUTOENTERResolver: TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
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
			// && joins three not-equal tests, so false comes back only when Generator matches none
			// of -1, 5 and 6. Generator 7 hides the setting; Generator 5 shows it.
			if ((CompareFromContext(propertyBag, "Generator", "-1") != 0) && (CompareFromContext(propertyBag, "Generator", "5") != 0) && (CompareFromContext(propertyBag, "Generator", "6") != 0))
				return false;
			if ((CompareFromContext(propertyBag, "Generator", "-1") != 0) && (CompareFromContext(propertyBag, "Generator", "5") != 0) && (CompareFromContext(propertyBag, "Generator", "6") != 0))
				return false;
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the shared static array itself rather than a copy, in declared order.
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("No", "No"),
			new ValuesItem("Yes", "Yes")
		};
	}
}
