using System;

namespace Jalnora.Common.Properties
{
    /// <summary>
    /// Marks a resolver with the data type names of the property it resolves (341's external object
    /// property resolvers). The names are only stored here.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DataTypeStringAttribute : Attribute
    {
        public DataTypeStringAttribute(params string[] dataTypes)
        {
            DataTypes = dataTypes;
        }

        public string[] DataTypes { get; }
    }
}
