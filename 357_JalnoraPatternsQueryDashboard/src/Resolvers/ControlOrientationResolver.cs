/*
 * Defaults a filter control's orientation from the root element's "FiltersPosition": "Horizontal"
 * when filters sit at the top, otherwise "Vertical".
 */
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    class ControlOrientationResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            PatternInstanceElementAttributes patternInstanceElement = ((PropertyManager)properties).Owner as PatternInstanceElementAttributes;
            // The setting is read from the instance root's attributes, not from this element's
            // bag, so all controls under that root follow one setting.
            string s = (patternInstanceElement.Element.InstancePart.RootElement.Attributes as PropertiesObject).GetPropertyValue<string>("FiltersPosition");

            value = s == "Top" ? "Horizontal" : "Vertical";
            return true;
        }

        public string[] GetDependencies()
        {
            return new string[] { "FiltersPosition" };
        }
    }
}
