/*
 * Derives a services base path from the API object behind the property bag by replacing the dots
 * of its qualified name with slashes; for example, Sales.Orders becomes Sales/Orders. If the bag
 * is not backed by an API, the Name property is used unchanged. Success is always reported.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ServicesBasePathDefaultResolver : IDefaultResolver, IResolver
	{
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = properties.GetPropertyValue<string>("Name");           
            API api = PropertiesObject.GetFrom(properties) as API;            
            if( api!= null )
            {
                value = api.QualifiedNameString.Replace(".", "/");
            }
            return true;
        }

        public string[] GetDependencies()
        {
            return new string[] { };
        }
    }
}
