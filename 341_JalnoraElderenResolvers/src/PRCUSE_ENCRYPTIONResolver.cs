/*
 * Describes an encryption choice from four exclusive entries, UMPV, NO, SESSION and SITE, with NO
 * as the default. It implements IApplyResolver, so CALL_PROTOCOL, its declared dependency, decides
 * whether the property applies rather than whether it is visible.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCUSE_ENCRYPTIONResolver : PRCResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		private static ValuesItem[] m_values=new ValuesItem[4]	{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("NO", "No"),
			new ValuesItem("SESSION", "Session key"),
			new ValuesItem("SITE", "Site key")};
        private static string[] m_dependencies = new string[] { "CALL_PROTOCOL" };
 
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Matches the table key NO exactly, in upper case.
			value = "NO";
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only when comparing CALL_PROTOCOL with HTTP returns 0; for any nonzero
			// result the property does not apply.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "HTTP") != 0)
				return false;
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
