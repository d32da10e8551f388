/*
 * Exposes a sequence of Module objects and a HasModule flag.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Language.Datatypes
{
    public interface IModuleProvider
    {
        IEnumerable<Module> Modules { get; }
        bool HasModule { get; }
    }//IModuleProvider
}
