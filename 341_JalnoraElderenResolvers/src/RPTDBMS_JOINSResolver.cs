/*
 * Lets a setting choose where tables are joined. The table descriptions say Yes joins them on the
 * server and No joins them on the client. UMPV, the fixed default, defers to the environment
 * property instead. All conversions between names and values use the one static table.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class RPTDBMS_JOINSResolver : RPTResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The Yes/No codes carry the server/client meaning only through these descriptions.
		/// </summary>
		private static ValuesItem[] m_values =
			new ValuesItem[3]
			{
				new ValuesItem("UMPV", "Use Environment property value"),
				new ValuesItem("Yes", "Join tables on the server"),
				new ValuesItem("No", "Join tables on the client")
			};

		#region IDefaultResolver Members

		/// <summary>
		/// Returns UMPV without reading the bag.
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
			return RPTDBMS_JOINSResolver.m_values;
		}

		public object GetValueFromName(string name)
		{
			return GetValue(RPTDBMS_JOINSResolver.m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(RPTDBMS_JOINSResolver.m_values, value);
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
