namespace Jalnora.Elderen.Common.AST
{
    /// <summary>
    /// Visitor over the syntax tree: each node's Visit calls the method for its own kind, passing
    /// the caller's parameter along.
    /// </summary>
    public interface IAbstractNodeVisitor<T>
    {
        void VisitAbstract(T parm, AbstractNode n);
        void VisitCommandLine(T parm, CommandLineNode n);
        void VisitArithmeticOperation(T parm, ArithmeticOperationNode n);
        void VisitLogicOperator(T parm, LogicOperationNode n);
        void VisitProperty(T parm, ObjectPropertyNode n);
        void VisitMethod(T parm, ObjectMethodNode n);
        void VisitFunction(T parm, FunctionNode n);
        void VisitAttribute(T parm, AttributeNameNode n);
        void VisitVariable(T parm, VariableNameNode n);
        void VisitDate(T parm, DateConstantNode n);
        void VisitNumber(T parm, NumberNode n);
        void VisitString(T parm, StringConstantNode n);
        void VisitCollection(T parm, ObjectBaseCollectionNode n);
    }
}
