using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Defaults
{
	/// <summary>
	/// Reads the provider keys that the defaults keep as string properties. A property counts as
	/// present while its value is not null.
	/// </summary>
	internal static class PropertyBagExtensions
	{
		public static IEnumerable<string> GetPropertiesNames(this IPropertyBag bag)
		{
			return PropertiesObject.GetFrom(bag).GetPropertiesDefinition().Select(definition => definition.Name);
		}

		public static bool TryGetProperty(this IPropertyBag bag, string name, out string value)
		{
			value = Convert.ToString(bag.GetPropertyValue(name), CultureInfo.InvariantCulture);
			return bag.GetPropertyValue(name) != null;
		}

		public static string GetPropertyAsString(this IPropertyBag bag, string name)
		{
			string value;
			return bag.TryGetProperty(name, out value) ? value : null;
		}
	}
}
