/*
 * Describes a method listed by IEXOMetadata.Methods: its names, whether it is static or JSMAsync,
 * its call type and its parameters.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Interfaces
{
    public interface IEXOMethod
    {
        string Name { get; }
        bool IsStatic { get; }
        string ExternalMemberType { get; }
        string JSName { get; }
        string JSMName { get; }
        bool JSMAsync { get; }
        string JSMCallType { get; }
        IEnumerable<IEXOParameter> Parameters { get; }
    }
}
