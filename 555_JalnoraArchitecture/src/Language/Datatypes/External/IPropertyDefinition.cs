using Jalnora.Architecture.Datatypes;

namespace Jalnora.Architecture.Language.Datatypes.External
{
    /// <summary>
    /// A property of a class definition, with its modifiers.
    /// </summary>
    public interface IPropertyDefinition : IPropertyInfo, IMemberDefinition
    {
    }
}
