/*
 * Offers the three loop-type codes N, S and M, with "N" as the default. Other resolvers gate their
 * visibility on this value: some require "S" and one requires "M". With the default "N", all of
 * those resolvers report hidden. The property is always offered, because no visibility rule is
 * implemented, and it declares no dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SubProcessPWFTaskLopTypeResolver : SubProcessResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		/// <summary>
		/// The codes "S" and "M" are compared literally by other resolvers, so renaming either one
		/// silently changes which properties appear.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem("N", "None"),
			new ValuesItem("S", "Standard"),
			new ValuesItem("M", "Multi-Instance"),
		};

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "N";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}

		#endregion

		#region IResolver Members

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
        #endregion
	}
}
