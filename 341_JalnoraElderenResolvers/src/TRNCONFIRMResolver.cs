/*
 * Resolves a hidden Yes/No/UMPV property whose default comes from the ConfirmTransaction setting
 * in the bag. GetDefaultValue maps that setting onto one of the three listed codes.
 * ConfirmTransaction is declared as the only dependency, and it is the one property the default
 * reads.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNCONFIRMResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		/// <summary>
		/// Checks run in order: UMPV maps to UMPV, All to Yes, and None or NoFirst to No. For
		/// example, a bag holding NoFirst fails the first two tests and yields No with true.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			if (Compare(propertyBag, "ConfirmTransaction", "UMPV") == 0)
			{
				value = "UMPV";
				return true;
			}
			if (Compare(propertyBag, "ConfirmTransaction", "All") == 0)
			{
				value = "Yes";
				return true;
			}
			if (Compare(propertyBag, "ConfirmTransaction", "None") == 0 || Compare(propertyBag, "ConfirmTransaction", "NoFirst") == 0)
			{
				value = "No";
				return true;
			}

			// Any other ConfirmTransaction value still leaves Yes in the out value, but the method
			// returns false.
			value = "Yes";
			return false;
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
		/// These codes are the values GetDefaultValue can produce, and UMPV is one of them.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

		private static string[] m_dependencies = new string[] { "ConfirmTransaction" };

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

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}

		#endregion
	}
}
