/*
 * Supplies the fixed choices for how a null JSON value is serialized for an SDT level: three ids
 * with display names, converted both ways by the base class GetValue and GetName helpers.
 * Non-exclusive values are unsupported, and the factory registers a separate default resolver.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELidJsonIncludeResolver : SDTLEVELResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
						new ValuesItem("idJsonEmpty", "Empty"),
						new ValuesItem("idJsonNoProperty", "No Property"),
						new ValuesItem("idJsonJsonNull", "JSON null")};

		#region IValuesResolver Members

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

		#endregion IValuesResolver Members

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion IResolver Members
	}
}
