using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.Language.Datatypes.External
{
    /// <summary>
    /// A method parameter described both as a parameter (optional, collection) and as a member
    /// with modifiers such as list or many.
    /// </summary>
    public interface IParameterDefinition : IParameterInfo, IMemberDefinition
    {
    }
}
