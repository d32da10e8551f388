/*
 * Offers a fixed single-choice list of three platforms with no default or visibility rule and no
 * dependencies. Its stored values ANDROID, IOS and HUAWEI are the same strings other resolvers use
 * as property names.
 */
using Jalnora.Common.Properties;
using System.Collections.Generic;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEidMainMobilePlatformResolver : SMARTDEVICEResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members
		public IEnumerable<ValuesItem> GetValues (IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName (string name)
		{
			return GetValue(m_values, name);
		}
		public string GetNameFromValue (object value)
		{
			return GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported ()
		{
			return false;
		}
		#endregion
		/// <summary>
		/// The first string is the stored value and the second its label. Example:
		/// GetNameFromValue("IOS") resolves through GetName to the Apple entry.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("ANDROID", "Android"),
			new ValuesItem("IOS", "Apple"),
			new ValuesItem("HUAWEI", "Huawei"),
		};
		public string[] GetDependencies ()
		{
			return null;
		}
	}
}
