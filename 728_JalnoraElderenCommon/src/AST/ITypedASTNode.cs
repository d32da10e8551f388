using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.AST
{
    /// <summary>
    /// Implemented by nodes that can tell the type of the value they stand for.
    /// </summary>
    public interface ITypedASTNode
    {
        bool TryGetType(out IElderenType type);
    }
}
