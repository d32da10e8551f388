using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Interfaces
{
    /// <summary>
    /// Describes an external object: its identity, its script naming and its members.
    /// </summary>
    public interface IEXOMetadata
    {
        string Name { get; }
        string JSName { get; }
        string JSPackage { get; }
        string JSMName { get; }
        string JSMPath { get; }
        string JSMReference { get; }
        Guid Type { get; }

        /// <summary>
        /// Gets the complete qualified name String of the KBObject. It depends on the Node where the KBObject is located
        /// </summary>
        string QualifiedNameString {get;}
        string TypeName { get; }

        /// <summary>
        /// Gets the significant qualified name string of the object to be used during the check out mechanism.
        /// </summary>
        string GetSignificantQualifiedNameString();
        /// <summary>
        /// Properties and methods may be enumerated lazily, so each enumeration can do fresh work.
        /// </summary>
        IEnumerable<IEXOProperty> Properties { get; }
        IEnumerable<IEXOMethod> Methods { get; }
    }
}
