/*
 * Gives a filter a default name: the name of its parent element, when that parent is a grid-data
 * element with a non-empty name. This works only when the property bag is a PropertyManager whose
 * owner is a set of element attributes. Every other case gives no default.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class FilterNameResolvers : IResolver, 
		IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (properties is PropertyManager)
			{
				PatternInstanceElementAttributes attributes = ((PropertyManager)properties).Owner as PatternInstanceElementAttributes;

				if (attributes != null && attributes.Element != null)
				{
					PatternInstanceElement parent = attributes.Element.Parent;
					if (parent != null
						&& parent.Type == WWDConstants.GRIDDATA)
					{
						string parentName = parent.Attributes.GetPropertyValue<string>(BaseProperties.PROP_NAME);
						if (!string.IsNullOrEmpty(parentName))
						{
							value = parentName;
							return true;
						}
					}
				}
			}

			value = null;
			return false;
		}

		/// <summary>
		/// Declares no dependent properties.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
