/*
 * Offers SMOOTH and COMPATIBLE as the only choices for a property. It has no default resolver and
 * does not read the bag, so GetDependencies returns null.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class TRNWebUXResolver : TRNResourceResolverBase, IValuesResolver
	{
		#region IValuesResolver Members


		/// <summary>
		/// These codes are strings, unlike TRNWebFormDefaultsResolver, which uses the int codes 0
		/// and 1.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[] 
		{
			new ValuesItem("SMOOTH", "Smooth"),
			new ValuesItem("COMPATIBLE", "Previous versions compatible")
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
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
