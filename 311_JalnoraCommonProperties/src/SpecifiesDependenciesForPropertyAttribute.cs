using System;

namespace Jalnora.Common.Properties
{
    /// <summary>
    /// Marks a resolver's GetDependencies as the list of properties its value depends on (341's
    /// theme style resolvers). It carries no value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SpecifiesDependenciesForPropertyAttribute : Attribute
    {
    }
}
