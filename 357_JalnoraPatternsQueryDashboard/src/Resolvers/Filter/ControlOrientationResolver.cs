/*
 * Derives a filter control's default orientation from the dashboard layout. The first Layout
 * element anywhere in the instance is read: a FiltersPosition of "Top" gives "Horizontal", and any
 * other value, null included, gives "Vertical".
 */
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Filter
{
	internal class ControlOrientationResolver: IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			PatternInstanceElement instanceAttributes = (((PropertyManager)properties).Owner as PatternInstanceElementAttributes).Element.InstancePart.SelectSingleElement("//Layout");
			string filtersPosition = (instanceAttributes.Attributes as PropertiesObject).GetPropertyValue<string>("FiltersPosition");

			value = (filtersPosition == "Top") ? "Horizontal" : "Vertical";
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { "FiltersPosition" };
		}
	}
}
