/*
 * Offers the five log levels Off, Error, Warning, Info and Debug for its setting and shows it only
 * when neither IsMain nor EnableLogging matches false. It supplies no default of its own.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNLogLevelHttpConnectionsResolver : ResolverBase, IVisibleResolver, IResolver, IValuesResolver
	{
		/// <summary>
		/// A separate copy of the level table; editing it does not change the other log level
		/// resolvers.
		/// </summary>
		static ValuesItem[] m_values = new ValuesItem[]
		{
			new ValuesItem("Off", "Off"),
			new ValuesItem("Error", "Error"),
			new ValuesItem("Warning", "Warning"),
			new ValuesItem("Info", "Info"),
			new ValuesItem("Debug", "Debug")
		};
        
        
        static string[] m_dependencies = new string[] { "IsMain", "EnableLogging" };

		/// <summary>
		/// With IsMain true but EnableLogging false, the second compare is zero and the method
		/// returns false.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			if (this.TypedCompare(propertyBag, "IsMain", false) == 0)
				return false;
            if (this.TypedCompare(propertyBag, "EnableLogging", false) == 0)
                return false;
			return true;
		}
		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			return m_values;
		}
		public object GetValueFromName(string name)
		{
			return this.GetValue(m_values, name);
		}
		public string GetNameFromValue(object value)
		{
			return this.GetName(m_values, value);
		}
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
