using System;

namespace Jalnora.Common.Properties
{
    /// <summary>
    /// Marks a definition loader with the name of the property object it declares (341's loaders:
    /// [DefinitionLoader("MODINFO")]). The name is only stored here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefinitionLoaderAttribute : Attribute
    {
        public DefinitionLoaderAttribute(string objectName)
        {
            ObjectName = objectName;
        }

        public string ObjectName { get; }
    }
}
