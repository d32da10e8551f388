/*
 * Reports its property as read-only for any property bag and lists no dependencies; Instance gives
 * access through a lazily evaluated factory.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
    internal class ParentReadOnlyResolver : IReadOnlyResolver
    {
        static readonly Lazy<ParentReadOnlyResolver> _instance = new Lazy<ParentReadOnlyResolver>(() => null);

        /// <summary>
        /// The private constructor means the class cannot be created with new from outside.
        /// </summary>
        ParentReadOnlyResolver() { }

        public static ParentReadOnlyResolver Instance
        {
            get { return _instance.Value; }
        }


        public bool IsReadOnly(IPropertyBag properties)
        {
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
