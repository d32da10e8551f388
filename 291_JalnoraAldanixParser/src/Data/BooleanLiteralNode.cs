/*
 * Leaf for a true or false literal; it inherits the base ToGxCode, which returns null.
 */
namespace Jalnora.Aldanix.Parser.Data
{
    public class BooleanLiteralNode : ValueNode
    {
        public BooleanLiteralNode(bool value)
        {
            Value = value;
        }


        public bool Value { get; private set; }

        public override void Accept(SyntaxNodeVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
