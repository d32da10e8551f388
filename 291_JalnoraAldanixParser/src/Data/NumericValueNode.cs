/*
 * Leaf for a numeric literal stored as a double. It renders through double.ToString, and nodes are
 * equal when their values are equal.
 */
using System.Collections.Generic;

namespace Jalnora.Aldanix.Parser.Data
{
    public class NumericValueNode : ValueNode
    {
        private readonly double m_Value;
        public NumericValueNode(double value)
        {
            m_Value = value;
        }

        public double Value
        {
            get
            {
                return m_Value;
            }
        }

        public override void Accept(SyntaxNodeVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Uses the default format of the current culture, so the decimal separator follows that
        /// culture.
        /// </summary>
        public override string ToGxCode()
        {
            return m_Value.ToString();
        }

        public override string ToGxCode(Dictionary<string, string> attrVariableMapping, Dictionary<string, string> relDataVariableMapping)
        {
            return ToGxCode();
        }

        /// <summary>
        /// Exact double comparison: values that differ only by rounding are unequal, and a NaN
        /// value never equals anything.
        /// </summary>
        public override bool Equals(object obj)
        {
            NumericValueNode that = (obj as NumericValueNode);

            if (that == null)
                return false;

            return this.Value == that.Value;
        }

        public override int GetHashCode()
        {
            return this.Value.GetHashCode();
        }
    }
}
