/*
 * Describes an HTTP scheme choice from four exclusive entries, with Unsecure as the default. It
 * implements IApplyResolver instead of IVisibleResolver, so CALL_PROTOCOL decides whether the
 * property applies rather than whether it is shown. That read is why CALL_PROTOCOL is its
 * dependency.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCHTTP_PROTOCOLResolver : PRCResourceResolverBase, IDefaultResolver, IApplyResolver, IValuesResolver
	{
		/// <summary>
		/// UMPV is the first entry here but not the default; GetDefaultValue returns Unsecure.
		/// </summary>
		private static ValuesItem[] m_values=new ValuesItem[4]	{
			new ValuesItem("UMPV", "Use Environment property value"),
			new ValuesItem("Unsecure", "Unsecure (HTTP:)"),
			new ValuesItem("Secure", "Secure (HTTPS:)"),
			new ValuesItem("None", "Do not specify")};
        private static string[] m_dependencies = new string[] { "CALL_PROTOCOL" };
 
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Unsecure";
			return true;
		}

		#endregion

		#region IApplyResolver Members

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// Applies only when comparing CALL_PROTOCOL with HTTP returns 0; any nonzero result
			// makes it not applicable.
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

		/// <summary>
		/// Returns false, so exactly one entry is chosen at a time.
		/// </summary>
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
