/*
 * Supplies a default value for its property: the out value is the property bag passed in, the
 * method returns true, and no dependency names are declared.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Common.Diagnostics;


namespace Jalnora.Architecture.Common.Resolvers
{
    internal class FullyQualifiedNameDefaultResolver : IDefaultResolver
    {
        static readonly Lazy<FullyQualifiedNameDefaultResolver> _instance = new Lazy<FullyQualifiedNameDefaultResolver>(() => null);

        /// <summary>
        /// The private constructor stops other code from creating instances; callers use Instance,
        /// which reads a Lazy whose factory runs once, on first access.
        /// </summary>
        FullyQualifiedNameDefaultResolver() { }

        public static FullyQualifiedNameDefaultResolver Instance
        {
            get { return _instance.Value; }
        }

        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = properties;
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }

    }
}
