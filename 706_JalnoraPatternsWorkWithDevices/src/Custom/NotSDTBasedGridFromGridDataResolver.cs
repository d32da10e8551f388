/*
 * Reports whether the owning pattern element may be applied by looking up every layout grid whose
 * controlName equals the element's name attribute. The element is applicable only when each such
 * grid has an empty or missing collection attribute.
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class NotSDTBasedGridFromGridDataResolver : IResolver, IApplyResolver
	{
		public string[] GetDependencies()
		{
			return null;
		}

		public bool IsApplicable(IPropertyBag properties)
		{
			PatternInstanceElementAttributes attributes = (properties as PropertyManager)?.Owner as PatternInstanceElementAttributes;
			string name = attributes?.GetPropertyValue<string>("name");

			if (name != null)
			{
				// TrueForAll returns true for an empty selection, so a name that no grid
				// references counts as applicable.
				return attributes.Element.Parent.SelectElements($"layout//grid[@controlName='{name}']").TrueForAll
				(element =>
					{
						StringValue collection = element?.Attributes.GetPropertyValue<StringValue>("collection");
						return string.IsNullOrEmpty(collection?.ToString());
					}
				);
			}

			// A missing name, or a bag that is not backed by element attributes, also counts as
			// applicable.
			return true;
		}
	}
}
