/*
 * Gives a three-way choice, "Yes", "No" or "UMPV", for exposing the web service through native
 * SOAP support. The default is "UMPV", which m_values pairs with the label "Use Environment
 * property value". The choice is shown only when neither idISPRCWEBSERVICE nor SOAP compares equal
 * to false. Both name-to-value and value-to-name lookups go through the base helpers, working over
 * the same m_values array.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Summary description for PRCExposeUsingNativeSoapSupport_Resolver.
	/// </summary>
	internal sealed class PRCExposeUsingNativeSoapSupportResolver : PRCResourceResolverBase,
	IVisibleResolver, IDefaultResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default must be one of the stored values in m_values, or GetNameFromValue has no
			// label to map it to.
			value = "UMPV";
			return true;
		}
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "idISPRCWEBSERVICE", false) == 0)
				return false;

			if (TypedCompare(propertyBag, "SOAP", false) == 0)
				return false;

			return true;
		}

		/// <summary>
		/// Each pair is a stored value followed by its display text. For the first two entries,
		/// "Yes" and "No", the two are identical.
		/// </summary>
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
		/// <summary>
		/// Delegates to the base GetValue over m_values; the result for a name not in the list
		/// depends on that helper.
		/// </summary>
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

		/// <summary>
		/// These are exactly the two properties IsVisible tests.
		/// </summary>
		private static string[] m_dependencies = new string[] { "idISPRCWEBSERVICE", "SOAP" };
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
