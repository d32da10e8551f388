/*
 * Resolves a null default for its property and returns true to mark the default as produced,
 * declaring no dependency names. The bag is never read, so every call gives the same result.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.Common.Resolvers
{
    public class KBVersionTimeStampResolver : IDefaultResolver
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
