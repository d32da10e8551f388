/*
 * Resolves a hidden integer property with four labelled choices and a fixed default of 1. The
 * stored values are ints, not strings, so GetValueFromName and GetNameFromValue work with boxed
 * integers.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	[Serializable]
	internal sealed class TRNDKL_CACHE_FREQUENCYResolver : TRNResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// 1 is the code of the first entry in m_values.
			value = 1;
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
		/// Each item pairs an integer code with its label, and GetValues returns them in this array
		/// order.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] {
			new ValuesItem(1, "Pretty Often"),
			new ValuesItem(2, "Time To Time"),
			new ValuesItem(5, "Hardly Ever"),
			new ValuesItem(4, "Almost Never")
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
			// Null is returned because no method here reads the bag.
			return null;
		}
		#endregion
	}
}
