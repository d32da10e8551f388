/*
 * Validation and default resolvers for GenericJSONCollection properties: a collection is valid
 * only when it is not flagged as a parameter, and the default is the empty JSON array text "[]".
 */
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.CustomTypes;

namespace Jalnora.GXplorer.Common.Resolvers
{
    class GenericJSONCollectionValidResolver : IValidResolver
    {
        public string[] GetDependencies()
        {
            return new string[] { };
        }

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            GenericJSONCollection items = value as GenericJSONCollection;
            return !items.IsParameter;
        }
    }

    class GenericJSONCollectionDefaultResolver : IDefaultResolver
    {
        public string[] GetDependencies()
        {
            return new string[] { };
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = "[]";
            return true;
        }
    }
}
