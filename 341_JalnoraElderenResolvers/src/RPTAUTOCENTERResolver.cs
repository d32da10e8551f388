/*
 * Supplies a three-way choice list and its default for one setting. The static table below is the
 * one source for the listed choices and for converting between names and values. The default is
 * always UMPV, so the setting follows the environment property until someone picks No or Yes.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTAUTOCENTERResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// Shared by every instance. GetValues enumerates it in this order.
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
			// Always succeeds, and the bag is not read.
			value = "UMPV";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTAUTOCENTERResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTAUTOCENTERResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTAUTOCENTERResolver.m_values, value);
		}

		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}

		public string[] GetDependencies()
		{
			// A null result means no other property feeds this setting.
			return (string[]) null;
		}

		#endregion
	}
}
