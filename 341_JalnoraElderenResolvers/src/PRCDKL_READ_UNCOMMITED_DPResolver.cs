/*
 * Backs a hidden DKL_READ_UNCOMMITED_DP property that still exposes a three-entry value table
 * (Yes, No, UMPV) with No as the default. IsVisible returns false unconditionally, and there are
 * no dependencies.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCDKL_READ_UNCOMMITED_DPResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
	private static ValuesItem[] m_values=new ValuesItem[3]{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")};

		#region IDefaultResolver Members

		/// <summary>
		/// The default is No, unlike the COMPRESS_HTML resolver, whose identical table defaults to
		/// UMPV.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "No";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesResolver Members

		/// <summary>
		/// Hands back the same static array whatever the property bag holds.
		/// </summary>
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

		/// <summary>
		/// Exclusive values: only one entry can be chosen.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion

	}
}
