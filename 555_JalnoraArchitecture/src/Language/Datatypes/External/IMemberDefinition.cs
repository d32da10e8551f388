/*
 * A member descriptor tied to its parent and datatype classes. Modifiers can be queried by name
 * for presence, a single value, or all values.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.Language.Datatypes.External
{
    public interface IMemberDefinition : IMemberInfo, IBaseInfo
    {
        IClassDefinition Parent { get; }
        IClassDefinition Datatype { get; }
        IEnumerable<IModifierDefinition> Modifiers { get; }
        bool HasModifier(string name);
        string GetModifierValue(string name);
        IEnumerable<string> GetModifierValues(string name);
    }
}
