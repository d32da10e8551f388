/*
 * Syntax-tree node for an infix operation on two sub-expressions. It renders fully parenthesised
 * code by recursing into both operands. Equality ignores operator case and surrounding spaces, and
 * treats a small set of operators as commutative. Its hash combines the operands in an
 * order-independent way, so swapped operands give the same value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Jalnora.Aldanix.Parser.Data
{
    public class BinaryExprNode : ExpressionNode
    {
        private readonly ExpressionNode m_LOperand;
        private readonly ExpressionNode m_ROperand;
        private readonly string m_Operator;

        public BinaryExprNode(ExpressionNode leftOperand, string op, ExpressionNode rightOperand)
        {
            m_LOperand = leftOperand;
            m_ROperand = rightOperand;
            m_Operator = op;
        }

        public ExpressionNode LeftOperand
        {
            get
            {
                return m_LOperand;
            }
        }

        public ExpressionNode RightOperand
        {
            get
            {
                return m_ROperand;
            }
        }

        /// <summary>
        /// Normalised form used by Equals and IsConmutative; ToGxCode writes the operator text
        /// exactly as it was given to the constructor.
        /// </summary>
        public string Operator
        {
            get
            {
                return m_Operator.ToLower().Trim();
            }
        }

        /// <summary>
        /// Always wraps the result in parentheses, so nesting keeps its grouping; for example left
        /// "&amp;A", operator "+" and right "1" give "(&amp;A + 1)".
        /// </summary>
        public override string ToGxCode()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append("(");
            ret.Append(m_LOperand.ToGxCode());
            ret.Append(" ");
            ret.Append(m_Operator);
            ret.Append(" ");
            ret.Append(m_ROperand.ToGxCode());
            ret.Append(")");

            return ret.ToString();
        }

        /// <summary>
        /// Same layout, but the mappings are passed down so each attribute or variable operand
        /// renders through them.
        /// </summary>
        public override string ToGxCode(Dictionary<string, string> attrVariableMapping, Dictionary<string, string> relDataVariableMapping)
        {
            StringBuilder ret = new StringBuilder();
            ret.Append("(");
            ret.Append(m_LOperand.ToGxCode(attrVariableMapping, relDataVariableMapping));
            ret.Append(" ");
            ret.Append(m_Operator);
            ret.Append(" ");
            ret.Append(m_ROperand.ToGxCode(attrVariableMapping, relDataVariableMapping));
            ret.Append(")");

            return ret.ToString();
        }

        public override void Accept(SyntaxNodeVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Operands are compared in order first, then swapped for commutative operators: "a + b"
        /// equals "b + a", but "a - b" does not equal "b - a".
        /// </summary>
        public override bool Equals(object obj)
        {
            BinaryExprNode that = (obj as BinaryExprNode);

            if (that == null)
                return false;

            if (this.Operator != that.Operator)
                return false;

            if (this.LeftOperand.Equals(that.LeftOperand) && this.RightOperand.Equals(that.RightOperand))
                return true;

            return IsConmutative() && this.RightOperand.Equals(that.LeftOperand) && this.LeftOperand.Equals(that.RightOperand);
        }

        /// <summary>
        /// XOR does not depend on operand order, so two nodes that are equal only by swapping their
        /// operands still get the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.m_LOperand.GetHashCode() ^ this.m_ROperand.GetHashCode();
        }

        /// <summary>
        /// Covers "+", "*", "and", "or" and "="; it compares against the normalised Operator, so
        /// "AND " also counts.
        /// </summary>
        private bool IsConmutative()
        {
            return Operator == "+" || Operator == "*" || Operator == "and" || Operator == "or" || Operator == "=";
        }
    }
}
