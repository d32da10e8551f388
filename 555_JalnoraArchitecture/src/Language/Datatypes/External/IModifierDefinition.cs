/*
 * A named modifier that exposes its values as a string array.
 */
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.Language.Datatypes.External
{
    public interface IModifierDefinition : IBaseInfo
    {
        string[] Values { get; }
    }
}
