/*
 * Answers visibility queries by reporting every property bag as visible and listing no
 * dependencies, with access through a static Instance property backed by a lazily evaluated
 * factory.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Resolvers
{    
    internal  class FullyQualifiedNameVisibleResolver : IVisibleResolver
    {
        static readonly Lazy<FullyQualifiedNameVisibleResolver> _instance = new Lazy<FullyQualifiedNameVisibleResolver>(() => null);

        /// <summary>
        /// The private constructor means code outside the class can reach it only through Instance.
        /// </summary>
        FullyQualifiedNameVisibleResolver() { }

        public static FullyQualifiedNameVisibleResolver Instance
        {
            get { return _instance.Value; }
        }

        public bool IsVisible(IPropertyBag properties)
        {
            return true;
        }

        public string[] GetDependencies()
        {
            return null;
        }
    }
}
