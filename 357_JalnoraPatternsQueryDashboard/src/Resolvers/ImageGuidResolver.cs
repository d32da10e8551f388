/*
 * Defaults a property to the GUID string of the KBObject stored in "Image", or reports no default
 * when no image is set.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.QueryDashboard.Resolvers
{
    class ImageGuidResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {

            KBObject kbo = properties.GetPropertyValue<KBObject>("Image");

            if (kbo!= null)
            {
                value = kbo.Guid.ToString();
                return true;
            }
            // This is the only path returning false. GetDependencies returns null, not an empty
            // array.
            value = null;
            return false;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
