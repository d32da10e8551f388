/*
 * Defaults an attribute's subtype flag from whether its SuperTypeKey property holds a key; it
 * always reports success and declares no dependencies.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class AttIsSubtypeDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            EntityKey key = properties.GetPropertyValue<EntityKey>("SuperTypeKey");
            // A null key gives false and any non-null key gives true, so an owner with no
            // supertype key defaults to not being a subtype.
            value = key != null;
            return true;
        }

        public string[] GetDependencies()
        {
            return new string[] { };
        }
    }
}
