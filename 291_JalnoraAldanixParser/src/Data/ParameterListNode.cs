/*
 * Ordered collection of value nodes used as call arguments; visiting it visits each parameter in
 * list order.
 */
using System.Collections.Generic;

namespace Jalnora.Aldanix.Parser.Data
{
    public class ParameterListNode : SyntaxNode
    {
        private readonly IList<ValueNode> m_ParametersList;

        public ParameterListNode()
        {
            m_ParametersList = new List<ValueNode>();
        }

        /// <summary>
        /// Shares the tail's list instead of copying it, so the tail node also sees the added
        /// parameter; a tail holding [a] plus parameter b gives [a, b].
        /// </summary>
        public ParameterListNode(ValueNode parameter, ParameterListNode tail)
        {
            m_ParametersList = tail == null ? new List<ValueNode>() : tail.Parameters;
            m_ParametersList.Add(parameter);
        }

        public IList<ValueNode> Parameters
        {
            get
            {
                return m_ParametersList;
            }
        }

        public override void Accept(SyntaxNodeVisitor visitor)
        {
            foreach (ValueNode value in m_ParametersList)
                value.Accept(visitor);
        }
    }
}
