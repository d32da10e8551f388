/*
 * Offers the prompt modes for transaction confirmation, with UMPV as the default. IsValid rejects
 * NoFirst, and GetValues filters the table through IsValid, so the list offered holds UMPV, All
 * and None. GetValueFromName and GetNameFromValue still search the full four-entry table.
 * IsVisible hides the setting when CFMTRN, read from the context, equals Yes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTConfirmTransactionResolver : RPTResourceResolverBase, IDefaultResolver, IValidResolver, IVisibleResolver, IValuesResolver
	{
		private static ValuesItem[] m_values =
			new ValuesItem[4]
			{
				new ValuesItem("UMPV", "Use Environment property value"),
				new ValuesItem("All", "Always prompt"),
				new ValuesItem("None", "Never prompt"),
				new ValuesItem("NoFirst", "Do not prompt on first level")
			};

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
            // CFMTRN is read through the context, not as a property of this bag. Any result other
            // than a match leaves the setting visible.
            if (CompareFromContext(propertyBag, "CFMTRN", "Yes") == 0)
                return false;
			return true;
		}

		#endregion

        #region IValidResolver Members
        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            // Every code except NoFirst passes this check.
            if(TypedCompare(propertyBag, value, "NoFirst")==0)
                return false;
            return true;
        }
        #endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// The filter runs on each call against the current bag. Of the four entries, only
			// NoFirst fails, which leaves three.
			return Where(RPTConfirmTransactionResolver.m_values, val => { return IsValid(propertyBag, val.Value); });
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTConfirmTransactionResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTConfirmTransactionResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return (string[]) null;
		}

		#endregion
	}
}
