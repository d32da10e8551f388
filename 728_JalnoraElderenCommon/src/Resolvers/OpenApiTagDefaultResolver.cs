/*
 * Defaults an OpenAPI tag to the lowercased Name property, or, when the bag belongs to an API
 * object, to its qualified name.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class OpenApiTagDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = properties.GetPropertyValue<string>("Name").ToLower();
            var propertiesObj = PropertiesObject.GetFrom(properties);
            var api = propertiesObj as API;
            if (api != null)
            {
                // Dots become dashes and the text is lowercased, e.g. "Sales.Orders" gives
                // "sales-orders".
                value = api.QualifiedNameString.Replace(".", "-").ToLower();
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return new string[0];
        }
    }
}
