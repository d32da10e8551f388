/*
 * Default AST visitor. Leaf kinds do nothing, while operation, property, method and function nodes
 * pass the same parm down to their children. A subclass can therefore override only the node kinds
 * it needs and still reach nested nodes.
 */
using Jalnora.Architecture.Common.Objects;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.AST
{
    public class BaseAbstractNodeVisitor<T> : IAbstractNodeVisitor<T>
    {
        /// <summary>
        /// Abstract and command line nodes are not walked into, so their contents are reached only
        /// if a subclass overrides these.
        /// </summary>
        public virtual void VisitAbstract(T parm, AbstractNode n) {}
        public virtual void VisitCommandLine(T parm, CommandLineNode n) {}

        public virtual void VisitArithmeticOperation(T parm, ArithmeticOperationNode n) 
        {
            n.FirstOper.Visit<T>(parm, this);
            n.SecondOper.Visit<T>(parm, this);
        }

        public virtual void VisitLogicOperator(T parm, LogicOperationNode n) 
        {
            // The first operand is visited only when it has a node; the second is always visited.
            if (n.FirstOperator.Node != null)
                n.FirstOperator.Visit<T>(parm, this);
            n.SecondOperator.Visit<T>(parm, this);
        }

        public virtual void VisitProperty(T parm, ObjectPropertyNode n) 
        {
            n.Target.Visit<T>(parm, this);
        }

        /// <summary>
        /// Arguments, the children of Expression, are visited before the target.
        /// </summary>
        public virtual void VisitMethod(T parm, ObjectMethodNode n) 
        {
            foreach(AbstractNode node in n.Expression.Children)
            {
                node.Visit<T>(parm, this);
            }

            n.Target.Visit<T>(parm, this);
        }

        public virtual void VisitFunction(T parm, FunctionNode n) 
        {
            foreach(AbstractNode node in n.Children)
            {
                node.Visit<T>(parm, this);
            }
        }

        public virtual void VisitAttribute(T parm, AttributeNameNode n) {}
        public virtual void VisitVariable(T parm, VariableNameNode  n) {}
        public virtual void VisitDate(T parm, DateConstantNode n) {}
        public virtual void VisitNumber(T parm, NumberNode n) {}
        public virtual void VisitString(T parm, StringConstantNode n) {}
        public virtual void VisitCollection(T parm, ObjectBaseCollectionNode n) { }
    }

}
