/*
 * Offers a fixed list of two choices: key "VARS_CHANGE", shown as "Yes", and key "NO", shown as
 * "No". Names and values are converted through the base GetValue and GetName helpers over that
 * list. There is no default, no visibility rule and no dependency.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNAUTO_REFRESHResolver : ResolverBase, IValuesResolver
	{
		/// <summary>
		/// GetValues returns this array itself, so the choices are listed in the order written
		/// here.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{
			new ValuesItem("VARS_CHANGE","Yes"),
			new ValuesItem("NO","No")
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
			// Returns null rather than an empty array, because no member here reads the property
			// bag.
			return null;
		}
	
	}
}
