using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Properties;

namespace Jalnora.Udm.Framework
{
	internal static class PropertyExtensions
	{
		/// <summary>The value of the property that an attribute Guid names.</summary>
		internal static T GetValue<T>(this IEnumerable<Property> properties, Guid attribute)
		{
			Property property = properties.FirstOrDefault(p => p.Name == attribute.ToString());
			return property != null ? (T)property.Value : default(T);
		}
	}
}
