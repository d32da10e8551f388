/*
 * Holds the abstract base for value leaves and a placeholder value node. The placeholder visits
 * nothing and renders as null in both overloads.
 */
using System.Collections.Generic;

namespace Jalnora.Aldanix.Parser.Data
{
    public class DummyValueNode : ValueNode
    {
        public override void Accept(SyntaxNodeVisitor visitor)
        {
        }

        public override string ToGxCode()
        {
            return null;
        }

        public override string ToGxCode(Dictionary<string, string> attrVariableMapping, Dictionary<string, string> relDataVariableMapping)
        {
           return  ToGxCode();
        }
    }

    public abstract class ValueNode : ExpressionNode
    {
    }
}
