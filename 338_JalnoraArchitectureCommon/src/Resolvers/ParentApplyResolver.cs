/*
 * Reports its property as applicable for every property bag and lists no dependencies, with access
 * through a static Instance property.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
    internal class ParentApplyResolver : IApplyResolver
    {
        /// <summary>
        /// Lazy waits to call the factory until Instance is first read, and returns that same
        /// result on every later read.
        /// </summary>
        static readonly Lazy<ParentApplyResolver> _instance = new Lazy<ParentApplyResolver>(() => null);

        ParentApplyResolver() { }

        public static ParentApplyResolver Instance
        {
            get { return _instance.Value; }
        }



        public bool IsApplicable(IPropertyBag properties)
        {
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
