using System;

namespace Jalnora.Common.Properties
{
    /// <summary>
    /// Marks a definition loader with the type description its properties belong to (341's theme
    /// style loaders: [PropertyResolver(typeDescriptionName = "…")]). The name is only stored here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PropertyResolverAttribute : Attribute
    {
        public string typeDescriptionName;
    }
}
