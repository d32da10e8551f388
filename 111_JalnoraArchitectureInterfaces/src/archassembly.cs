/*
 * Declares read-only contracts where a model exposes a sequence of modules, each reporting its
 * name and version as strings.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Interfaces
{
    public interface IMetadataModel
    {
        IEnumerable<IMetadataModule> Modules { get; }
    }

    public interface IMetadataModule
    {
        string Name { get; }
        string Version { get; }
    }
}
