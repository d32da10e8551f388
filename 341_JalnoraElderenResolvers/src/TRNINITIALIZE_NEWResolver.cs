/*
 * Resolves a "Yes"/"No"/"UMPV" setting that always defaults to "UMPV" and has no visibility rule,
 * since no IVisibleResolver is implemented. GetValues returns the static m_values array directly,
 * and the name and value lookups search that same array.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNINITIALIZE_NEWResolver: TRNResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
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

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		/// <summary>
		/// The stored value comes first in each pair. "UMPV" is listed last even though it is the
		/// default.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};
	}
}
