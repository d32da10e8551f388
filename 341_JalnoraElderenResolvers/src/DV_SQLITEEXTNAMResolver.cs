/*
 * Gives the DV_SQLITE EXTNAM property a fixed default of "YES" and a closed list of two choices,
 * YES and NO. Conversions between names and values go through the base class helpers over the same
 * static array.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class DV_SQLITEEXTNAMResolver : DV_SQLITEResourceResolverBase, IDefaultResolver, IValuesResolver
	{
		private static Jalnora.Common.Properties.ValuesItem [] m_values;

		static DV_SQLITEEXTNAMResolver()
		{
			// Built once for the type. GetValues returns this same array on every call, whatever
			// bag is passed.
			m_values = new Jalnora.Common.Properties.ValuesItem[] {new Jalnora.Common.Properties.ValuesItem("YES","Yes"),new Jalnora.Common.Properties.ValuesItem("NO","No")};
		}

		#region IDefaultResolver Members

		public bool GetDefaultValue(Jalnora.Common.Properties.IPropertyBag propertyBag, out object value)
		{
			value = "YES";
			return true;
		}

		#endregion

		#region IValuesResolver Members

		public IEnumerable<Jalnora.Common.Properties.ValuesItem> GetValues(Jalnora.Common.Properties.IPropertyBag propertyBag)
		{
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			return base.GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return base.GetName(m_values, value);
		}

		/// <summary>
		/// Reports that non-exclusive values are not supported for this list.
		/// </summary>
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
