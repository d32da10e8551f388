/*
 * Supplies the fixed choices for how a null value is written in XML for an SDT level: three ids
 * with display names, converted both ways by the base class helpers, with non-exclusive values
 * unsupported. The factory registers a separate default resolver, and the definition carries a
 * RebuildSdts build action.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SDTLEVELidXmlIncludeResolver : SDTLEVELResourceResolverBase, IValuesResolver
	{
		private static ValuesItem[] m_values = new ValuesItem[]{
						new ValuesItem("idXmlIncludeAlways", "Empty Tag"),
						new ValuesItem("idXmlIncludeNotNull", "No Tag"),
						new ValuesItem("idXmlIncludeAsNil", "Nil Tag")};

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
