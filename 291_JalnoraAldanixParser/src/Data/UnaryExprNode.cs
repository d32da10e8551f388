/*
 * Syntax-tree node for a prefix operator applied to one sub-expression. It renders as the
 * operator, a space, then the operand, with no parentheses. The mapping overload passes the
 * mappings down to the operand. Equality requires the same normalised operator and an equal
 * operand.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Aldanix.Parser.Data
{
    public class UnaryExprNode : ExpressionNode
    {
        private readonly string m_Operator;
        private readonly ExpressionNode m_Operand;

        public UnaryExprNode(string op, ExpressionNode operand)
        {
            m_Operator = op;
            m_Operand = operand;
        }

        /// <summary>
        /// Lower-cased and trimmed for comparisons; ToGxCode writes the original text.
        /// </summary>
        public string Operator
        {
            get
            {
                return m_Operator.ToLower().Trim();
            }
        }

        public ExpressionNode Operand
        {
            get
            {
                return m_Operand;
            }
        }

        public override void Accept(SyntaxNodeVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// For example operator "not" with operand "&amp;Flag" gives "not &amp;Flag".
        /// </summary>
        public override string ToGxCode()
        {
            return m_Operator + " " + m_Operand.ToGxCode();
        }

        public override string ToGxCode(Dictionary<string, string> attrVariableMapping, Dictionary<string, string> relDataVariableMapping)
        {
            return m_Operator + " " + m_Operand.ToGxCode(attrVariableMapping, relDataVariableMapping);
        }

        public override bool Equals(object obj)
        {
            UnaryExprNode that = obj as UnaryExprNode;

            if (that == null)
                return false;

            if (this.Operator != that.Operator)
                return false;

            return Operand.Equals(that.Operand);
        }

        /// <summary>
        /// Built from the operator only; the operand plays no part in the hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Operator.GetHashCode() ^ this.Operator.GetHashCode();
        }

    }
}
