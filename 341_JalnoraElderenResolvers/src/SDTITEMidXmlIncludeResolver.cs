/*
 * Offers a fixed choice of three XML include modes, each stored as an identifier with a display
 * label. It has no default, no visibility rule and no dependencies.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTITEMidXmlIncludeResolver : SDTITEMResourceResolverBase, IValuesResolver, IResolver
	{
		/// <summary>
		/// Stored identifiers such as "idXmlIncludeAsNil" map to labels such as "Nil Tag"; GetValue
		/// and GetName translate between the two.
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]{new ValuesItem("idXmlIncludeAlways", "Empty Tag"), new ValuesItem("idXmlIncludeNotNull", "No Tag"), new ValuesItem("idXmlIncludeAsNil", "Nil Tag")};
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
