/*
 * Resolves a hidden integer property with four levels, coded 1 through 4, and a fixed default of
 * 2. No method reads the property bag, so the list and default are constant and no dependencies
 * are reported.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNDKL_CACHE_PRIORITYResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// 2 is the code of the Normal entry in m_values.
			value = 2;
			return true;
		}
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		#endregion

		#region IValuesResolver Members


		/// <summary>
		/// The integer codes rise with the level, from 1 for Low up to 4 for Not Removable.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem(1, "Low"),
			new ValuesItem(2, "Normal"),
			new ValuesItem(3, "High"),
			new ValuesItem(4, "Not Removable")
		};

		public System.Collections.Generic.IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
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
