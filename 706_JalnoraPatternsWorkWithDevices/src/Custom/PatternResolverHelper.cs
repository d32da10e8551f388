/*
 * Finds the pattern instance element behind a property bag. This works only when the bag is a
 * PropertyManager whose owner is PatternInstanceElementAttributes; otherwise the helper returns
 * null.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class PatternResolverHelper
	{
		public static PatternInstanceElement GetElement(IPropertyBag properties)
		{
			if (properties is PropertyManager) {
				PatternInstanceElementAttributes attributes = ((PropertyManager)properties).Owner as PatternInstanceElementAttributes;
				if (attributes != null) {
					return attributes.Element;
				}
			}
			return null;
		}
	}
}
