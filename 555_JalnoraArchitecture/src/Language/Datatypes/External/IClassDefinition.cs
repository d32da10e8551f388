/*
 * A type descriptor that also lists the modifiers declared on the class.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.Language.Datatypes.External
{
    public interface IClassDefinition : ITypedObjectInfo, IBaseInfo
    {
        IEnumerable<IModifierDefinition> Modifiers { get; }
    }
}
