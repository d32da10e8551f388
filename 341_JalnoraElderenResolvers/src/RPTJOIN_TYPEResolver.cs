/*
 * Lists the join kinds for a setting, with UMPV as the fixed default. Default asks for the
 * server's own join, and Natural and Outer name explicit kinds. One static table drives listing
 * and both conversions, and no dependencies are declared, so the list never changes with other
 * properties.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTJOIN_TYPEResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The order here becomes the display order, with the environment option first.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[4]
			{
				new ValuesItem("UMPV", "Use Environment property value"),
				new ValuesItem("Default", "Use default for server"),
				new ValuesItem("Natural", "Natural join"),
				new ValuesItem("Outer", "Outer join")
			};

		#region IDefaultResolver Members

		/// <summary>
		/// The default is always UMPV, and the method reports success whatever the bag holds.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "UMPV";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return RPTJOIN_TYPEResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTJOIN_TYPEResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTJOIN_TYPEResolver.m_values, value);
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
