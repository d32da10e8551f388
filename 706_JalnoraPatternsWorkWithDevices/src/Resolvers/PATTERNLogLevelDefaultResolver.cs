/*
 * Offers five log levels from Off to Debug, defaults to Off, and shows the choice only when
 * neither IsMain nor EnableLogging matches false. The three per-area log level resolvers reuse the
 * same five names and the same two-step visibility test but supply no default of their own.
 */
using System.Collections.Generic;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Patterns.WorkWithDevices.Resolvers
{
	internal sealed class PATTERNLogLevelDefaultResolver : ResolverBase, IDefaultResolver, IResolver, IVisibleResolver, IValuesResolver
	{
		/// <summary>
		/// The default Off is one of these names, which lets the base lookups find it; each log
		/// level resolver keeps its own copy of this table.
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

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "Off";
			return true;
		}
		/// <summary>
		/// With IsMain true and EnableLogging false, the second compare returns zero and the method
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
