/*
 * Always succeeds with a new MultipleCornerRadiusType built from the PropertiesObject behind the
 * bag, and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common;

namespace Jalnora.Elderen.Common.Resolvers
{
    public class CornerRadiusDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = new MultipleCornerRadiusType (PropertiesObject.GetFrom( properties ) );
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
