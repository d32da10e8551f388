/*
 * Offers two exclusive HTTP streaming entries, Off and Chunked, with Off as the default. The
 * property is shown only for HTTP calls, which is why CALL_PROTOCOL is declared as a dependency.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed  class PRCHTTP_STREAMING_SUPPORTResolver : PRCResourceResolverBase, IDefaultResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// Off is displayed as Platform Default and Chunked as Disabled. Lookups in both directions
		/// go through this table.
		/// </summary>
		private static ValuesItem[] m_values=new ValuesItem[2]{
			new ValuesItem("Off", "Platform Default"),
			new ValuesItem("Chunked", "Disabled")};
        private static string[] m_dependencies = new string[] { "CALL_PROTOCOL" };

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Off";
			return true;
		}

		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Any nonzero result from comparing CALL_PROTOCOL with HTTP hides the property.
			if (TypedCompare(propertyBag, "CALL_PROTOCOL", "HTTP") != 0)
				return false;
			return true;
		}

		#endregion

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

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
		#endregion

	}
}
