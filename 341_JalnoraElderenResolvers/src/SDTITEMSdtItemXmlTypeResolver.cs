/*
 * Chooses how an SDT item is written to XML. The choices are Attribute, CData, Element or Value,
 * with Element as the default. The setting applies only to items that are not collections and
 * whose Type is not "254".
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMSdtItemXmlTypeResolver : SDTITEMResourceResolverBase, IDefaultResolver, IResolver, IApplyResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value= "Element";
			return true;
		}

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			// This check uses Compare with the string "254", not TypedCompare. Example: Type "254"
			// gives false, and any other Type with AttCollection false gives true.
			if (Compare(propertyBag, "Type", "254") != 0 && TypedCompare(propertyBag, "AttCollection", false) == 0)
			{
				return true;
			}
    		return false;
		}

		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("Attribute", "Attribute"), new ValuesItem("CData", "CData"), new ValuesItem("Element", "Element"), new ValuesItem("Value", "Value")};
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

		/// <summary>
		/// Lists the two properties read by IsApplicable.
		/// </summary>
		private static string[] m_dependencies = new string[]{"Type", "AttCollection"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
