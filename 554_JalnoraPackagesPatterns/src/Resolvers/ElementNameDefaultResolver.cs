/*
 * Defaults an attribute to the name of the element owning the property bag; bags not owned by
 * element attributes get no default. It reports no dependencies on other properties.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using System;

namespace Jalnora.Packages.Patterns.Resolvers
{
	class ElementNameDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PropertyManager manager = properties as PropertyManager;
			if (manager != null)
			{
				PatternInstanceElementAttributes attributes = manager.Owner as PatternInstanceElementAttributes;
				if (attributes != null)
				{
					value = attributes.Element.Name;
					return true;
				}
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return Array.Empty<string>();
		}
	}
}
