/*
 * Leaf for a string literal. The constructor strips the delimiters, and equality ignores case and
 * surrounding whitespace.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Aldanix.Parser.Data
{
    public class StringValueNode : ValueNode
    {
        private readonly string m_String;

        /// <summary>
        /// Drops the first and last character, so "'abc'" is stored as abc; input must have at
        /// least two characters or Substring throws.
        /// </summary>
        public StringValueNode(string value)
        {
            m_String = value.Substring(1, value.Length - 2);
        }

        public string StringValue
        {
            get
            {
                return m_String;
            }
        }

        public override void Accept(SyntaxNodeVisitor visitor)
        {
            visitor.Visit(this);
        }

        /// <summary>
        /// Returns the stripped text without delimiters.
        /// </summary>
        public override string ToGxCode()
        {
            return m_String;
        }

        public override string ToGxCode(Dictionary<string, string> attrVariableMapping, Dictionary<string, string> relDataVariableMapping)
        {
            return ToGxCode();

        }

        /// <summary>
        /// For example " Abc" and "abc " count as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            StringValueNode that = (obj as StringValueNode);

            if (that == null)
                return false;

            return this.StringValue.ToLower().Trim() == that.StringValue.ToLower().Trim();

        }

        public override int GetHashCode()
        {
            return this.StringValue.ToLower().Trim().GetHashCode();
        }
    }
}
