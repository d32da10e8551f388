using System;

namespace Jalnora.Common.Properties
{
    /// <summary>
    /// Marks a resolver factory with its full type name (341's factories). The name is only stored here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ResolverFactoryLoaderAttribute : Attribute
    {
        public ResolverFactoryLoaderAttribute(string factoryTypeName)
        {
            FactoryTypeName = factoryTypeName;
        }

        public string FactoryTypeName { get; }
    }
}
