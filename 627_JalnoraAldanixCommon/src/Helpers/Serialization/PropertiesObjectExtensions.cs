// Written from its callers: BusinessProcessDiagramDocument (and 647's export commands) read the attributes a
// diagram element's class carries and the value of the property a property refers to, as extension methods
// of the element; they are ReflectionHelper.GetAttributes and PropertiesHelper.GetReferencedPropertyValue.
using System;
using System.Collections.Generic;
using Jalnora.Aldanix.Utils;
using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common.Helpers.Serialization
{
	public static class PropertiesObjectExtensions
	{
		public static IEnumerable<TAttribute> GetAttributes<TAttribute>(this PropertiesObject obj) where TAttribute : Attribute
		{
			return ReflectionHelper.GetAttributes<TAttribute>(obj);
		}

		public static T GetReferencedPropertyValue<T>(this PropertiesObject obj, string propertyName)
		{
			return PropertiesHelper.GetReferencedPropertyValue<T>(obj, propertyName);
		}
	}
}
