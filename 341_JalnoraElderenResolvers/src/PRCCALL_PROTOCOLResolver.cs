/*
 * Supplies the choices and default for a call protocol property: a fixed table of five exclusive
 * entries, with INTERNAL as the default and no dependencies. Name and value lookups go to the
 * inherited GetValue and GetName helpers over the same table.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCCALL_PROTOCOLResolver : PRCResourceResolverBase, IDefaultResolver, IValuesResolver
	{

		/// <summary>
		/// Other PRC resolvers compare CALL_PROTOCOL with HTTP or EJB and test for a 0 result, so
		/// changing these keys changes when those properties are visible or apply.
		/// </summary>
		private static ValuesItem[] m_values=new ValuesItem[5]{
			new ValuesItem("INTERNAL", "Internal"),
			new ValuesItem("HTTP", "HTTP"),
			new ValuesItem("CLINE", "Command Line"),
			new ValuesItem("SOAP", "SOAP"),
			new ValuesItem("EJB", "Enterprise Java Bean")};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "INTERNAL";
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
			return null;
		}

		#endregion
	}
}
