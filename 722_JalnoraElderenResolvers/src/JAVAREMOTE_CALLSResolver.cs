/*
 * Resolves REMOTE_CALLS, which many other resolvers test to show or hide their own settings,
 * defaulting to "NEVER". IsValid rejects "REMOTING", and GetValues filters every entry through
 * IsValid. The offered list therefore leaves that entry out, while GetValueFromName and
 * GetNameFromValue still search the full table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class JAVAREMOTE_CALLSResolver : JAVAResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "NEVER";
			return true;
		}

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (TypedCompare(propertyBag, value, "REMOTING") == 0)
				return false;
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// IS_WEB_GEN is compared with the boolean true, not a string, and any nonzero result
			// makes the property applicable.
			if (TypedCompare(propertyBag, "IS_WEB_GEN", true) != 0)
				return true;
			return false;
		}

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Example: of the eight entries, seven pass and "REMOTING" is dropped.
			return Where(m_values, v => IsValid(propertyBag, v.Value));
		}

		public object GetValueFromName(string name) { return GetValue(m_values, name); }
		public string GetNameFromValue(object value) { return GetName(m_values, value); }
		public bool GetNonExclusiveValuesSupported() { return false; }
		public string[] GetDependencies() { return m_dependencies; }

		/// <summary>
		/// Other resolvers test these stored values, not the display names, so renaming a value
		/// changes their visibility rules.
		/// </summary>
		private static ValuesItem[] m_values ={
			new ValuesItem("NEVER", "No"),
			new ValuesItem("SUN_RMI", "Using Sun's RMI"),
			new ValuesItem("CORBA", "Using CORBA"),
			new ValuesItem("VBROKER", "Using VisiBroker"),
			new ValuesItem("DCOM", "Using DCOM"),
			new ValuesItem("HTTP_STATELESS", "Using Stateless HTTP"),
			new ValuesItem("HTTP_STATEFUL", "Using Stateful HTTP"),
			new ValuesItem("REMOTING", "Using .Net Remoting"),
		};

		private static string[] m_dependencies = { "IS_WEB_GEN" };
	}
}
