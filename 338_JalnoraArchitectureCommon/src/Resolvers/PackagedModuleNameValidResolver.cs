/*
 * This validity resolver accepts any value for its property, null included, without reading the
 * bag, and reports no dependencies.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Resolvers
{
    public class PackagedModuleNameValidResolver : IValidResolver
    {
        #region IValidResolver Members

        public string[] GetDependencies()
        {
            return null;
        }
        #endregion

        public bool IsValid(IPropertyBag propertyBag, Object value)
        {
            return true;
        }
    }
}
