/*
 * Resolves its property's default to null and returns true, so callers get a produced default that
 * is null; no dependency names are listed.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Resolvers
{
    public class PackagedModuleNameDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
