// Written from its callers: each node of Data dispatches itself through Accept to the Visit overload of its type;
// 647's PrefixNodeVisitor overrides them to write a rule out. A visitor leaves the nodes it does not override.
namespace Jalnora.Aldanix.Parser.Data
{
    public abstract class SyntaxNodeVisitor
    {
        public virtual void Visit(AttributeNode node) { }

        public virtual void Visit(BinaryExprNode node) { }

        public virtual void Visit(BooleanLiteralNode node) { }

        public virtual void Visit(EnumDomainValueNode node) { }

        public virtual void Visit(FunctionNode node) { }

        public virtual void Visit(NumericValueNode node) { }

        public virtual void Visit(StringValueNode node) { }

        public virtual void Visit(UnaryExprNode node) { }

        public virtual void Visit(VarNode node) { }
    }
}
