/*
 * Derives a hidden Yes/No/UMPV setting from the ConfirmTransaction property. GetDefaultValue maps
 * that property's code onto this table, and GetDependencies names ConfirmTransaction as its input.
 * IsVisible always returns false, so the value normally comes from the mapping rather than from
 * direct entry.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTCONFIRMResolver : RPTResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Names the one property that GetDefaultValue reads.
		/// </summary>
		private static string[] m_dependencies =
			new string[1]
			{
				"ConfirmTransaction"
			};

		private static ValuesItem[] m_values =
			new ValuesItem[3]
			{
				new ValuesItem("Yes", "Yes"),
				new ValuesItem("No", "No"),
				new ValuesItem("UMPV", "Use Environment property value")
			};

		#region IDefaultResolver Members

		/// <summary>
		/// The checks run in order. ConfirmTransaction UMPV passes through as UMPV, All gives Yes,
		/// and None or NoFirst gives No. Any other code falls back to Yes but returns false,
		/// reporting that no case matched.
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
			if ((Compare(propertyBag, "ConfirmTransaction", "None") == 0) || (Compare(propertyBag, "ConfirmTransaction", "NoFirst") == 0))
			{
				value = "No";
				return true;
			}
			else
			{
				value = "Yes";
				return false;
			}
		}

		#endregion

		#region IVisibleResolver Members

		/// <summary>
		/// Returns false whatever the bag holds, so the setting is never shown.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTCONFIRMResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTCONFIRMResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTCONFIRMResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return RPTCONFIRMResolver.m_dependencies;
		}

		#endregion
	}
}
