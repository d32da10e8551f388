/*
 * Syntax-tree node for a function call made of a name and a parameter list. It renders as the name
 * followed by the comma-joined parameters in parentheses. Only the overload without mappings is
 * overridden, so the mapping overload returns the base null. It does not override Equals, so
 * comparison is by reference.
 */
using System.Linq;
using System.Text;

namespace Jalnora.Aldanix.Parser.Data
{
    public class FunctionNode : ExpressionNode
    {
        private readonly string m_Name;
        private readonly ParameterListNode m_Parameters;

        public FunctionNode(string name, ParameterListNode parameters)
        {
            m_Name = name;
            m_Parameters = parameters;
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
        }

        public ParameterListNode ParametersNode
        {
            get
            {
                return m_Parameters;
            }
        }

        /// <summary>
        /// Parameters are joined with "," and no space, in list order; for example name "max" with
        /// parameters 1 and 2 gives "max(1,2)", and an empty list gives "max()".
        /// </summary>
        public override string ToGxCode()
        {
            StringBuilder ret = new StringBuilder();
            ret.Append(m_Name);
            ret.Append("(");
            if (m_Parameters.Parameters.Count > 0)
            {
                for (int i = 0; i < m_Parameters.Parameters.Count; i++)
                {
                    ret.Append(m_Parameters.Parameters[i].ToGxCode());
                    if (i < m_Parameters.Parameters.Count - 1)
                    {
                        ret.Append(",");
                    }
                }
            }
            ret.Append(")");
            return ret.ToString();
        }

        public override void Accept(SyntaxNodeVisitor visitor)
        {
            visitor.Visit(this);
        }
    }
}
