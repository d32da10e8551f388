/*
 * Gives a setting three choices, UMPV, No or Yes, and defaults it to UMPV. The static table below
 * drives listing, name lookup and value lookup alike. The default never depends on the property
 * bag, and the method never reports failure.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTBEEPONMSGResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The code strings here are what gets stored, and the second strings are the descriptions
		/// shown beside them.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[3]
			{
				new ValuesItem("UMPV", "Use Environment property value"),
				new ValuesItem("No", "No"),
				new ValuesItem("Yes", "Yes")
			};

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
			return RPTBEEPONMSGResolver.m_values;
		}

		/// <summary>
		/// Converts using the same table that GetValues returns, so any listed entry round-trips
		/// through GetNameFromValue.
		/// </summary>
		public object GetValueFromName(string name)
		{
			return GetValue(RPTBEEPONMSGResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTBEEPONMSGResolver.m_values, value);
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
