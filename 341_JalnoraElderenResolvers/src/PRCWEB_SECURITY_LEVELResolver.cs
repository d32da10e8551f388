/*
 * Offers the web security level as "UMPV", "High" or "Medium", with "High" as the default. It
 * applies only when CALL_PROTOCOL compares equal to "HTTP"; for any other protocol, IsApplicable
 * returns false. Values map to labels and back through the base GetValue and GetName over
 * m_values. The only dependency listed is CALL_PROTOCOL.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCWEB_SECURITY_LEVEL_Resolver.
	/// </summary>
	internal sealed class PRCWEB_SECURITY_LEVELResolver : PRCResourceResolverBase, IDefaultResolver,
		IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
		{
			// The default is the second entry in m_values, not the first, so list order does not
			// set the default.
			value = "High";
			return true;
		}
		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Any protocol other than "HTTP", such as "SOAP" or "EJB", makes the setting not
			// applicable.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "HTTP") != 0)
				return false;
			return true;
		}

		/// <summary>
		/// "UMPV" comes first and is labelled "Use Environment property value".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("High", "High"),
			new ValuesItem("Medium", "Medium")
		};

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public Object GetValueFromName(string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue(Object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		private static string[] m_dependencies = new string[] { "CALL_PROTOCOL" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
