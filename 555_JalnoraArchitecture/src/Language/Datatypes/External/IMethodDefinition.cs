using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.Language.Datatypes.External
{
    /// <summary>
    /// A method of a class definition, with its modifiers.
    /// </summary>
    public interface IMethodDefinition : IMethodInfo, IMemberDefinition
    {
    }
}
