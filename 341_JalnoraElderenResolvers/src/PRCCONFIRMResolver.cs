/*
 * Derives this property's default from the ConfirmTransaction property while keeping the property
 * hidden and offering a fixed Yes/No/UMPV list. The four codes it tests are the four entries
 * PRCConfirmTransactionResolver lists, and ConfirmTransaction is its only declared dependency.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCCONFIRMResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Checks run in order and stop at the first match: UMPV gives UMPV, All gives Yes, and
			// None or NoFirst give No.
			if(Compare(propertyBag, "ConfirmTransaction", "UMPV") == 0)
			{
                value = "UMPV";
                return true;
			}
			else if(Compare(propertyBag, "ConfirmTransaction", "All") == 0)
			{
                value = "Yes";
                return true;
			}
			else if(Compare(propertyBag, "ConfirmTransaction", "None") == 0 || 
				Compare(propertyBag, "ConfirmTransaction", "NoFirst") == 0)
			{
                value = "No";
                return true;
			}

			// When ConfirmTransaction matches none of the four codes, value is still set to Yes
			// but the method returns false.
			value = "Yes";
			return false;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
        }

		private static string[] m_dependencies = new string[] {"ConfirmTransaction"};

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Yes", "Yes"),
			new ValuesItem("No", "No"),
			new ValuesItem("UMPV", "Use Environment property value")
		};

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

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
