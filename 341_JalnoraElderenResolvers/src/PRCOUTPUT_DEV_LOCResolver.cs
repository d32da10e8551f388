/*
 * Resolves a SERVER/CLIENT choice defaulting to SERVER that is shown only when the OUTPUT property
 * compares equal to PRN, a code that PRCOUTPUTResolver lists.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class PRCOUTPUT_DEV_LOCResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "SERVER";
			return true;
		}

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any other result, such as OUTPUT set to ASK, SCR or FIL, hides the property; a
			// default is still supplied while hidden.
			if (TypedCompare(propertyBag, "OUTPUT", "PRN") != 0)
				return false;

			return true;
        }

		/// <summary>
		/// Names the one property IsVisible reads.
		/// </summary>
		private static string[] m_dependencies = new string[] {"OUTPUT"};

		private static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("SERVER", "Server"),
			new ValuesItem("CLIENT", "Client")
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
			return m_dependencies;
		}
	}
}
