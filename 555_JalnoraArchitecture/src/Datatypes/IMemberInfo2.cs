/*
 * Adds to a member the Guid of its associated object type.
 */
using System;

namespace Jalnora.Architecture.Datatypes
{
    public interface IMemberInfo2
    {
        Guid AssociatedObjectType { get; }
    }
}
