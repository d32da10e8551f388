/*
 * Root of every syntax-tree node; each node dispatches itself to a visitor.
 */
namespace Jalnora.Aldanix.Parser.Data
{
    public abstract class SyntaxNode
    {
        public abstract void Accept(SyntaxNodeVisitor visitor);
    }
}
