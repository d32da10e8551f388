/*
 * Lists four fixed output choices and converts between names and values through the base class
 * helpers; it supplies no default and names no dependencies.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCOUTPUTResolver : PRCResourceResolverBase, IValuesResolver
	{
		/// <summary>
		/// PRCOUTPUT_DEV_LOCResolver shows its own property only when OUTPUT compares equal to PRN,
		/// one of the codes listed here.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("ASK", "Ask User"),
			new ValuesItem("SCR", "Only To Screen"),
			new ValuesItem("PRN", "Only To Printer"),
			new ValuesItem("FIL", "Only To File")
		};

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

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
