/*
 * Turns unary minus into a BigNumberMath.negate call. Each ArithmeticExpression is replaced by the
 * result of convertOperation. That method first runs this visitor over both operands through a
 * wrapping statement, then checks whether the left side is empty. Unlike the other big-number
 * transforms, this one does not check the precision setting.
 */
using SolneTo.SmartDevices.Extensions;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;

namespace AngularGenerator.MetadataTransforms.Expressions
{
	// In vb, -words("X").key is translated as words("x").key.negate()
	// Preprocess is needed because negate() is a only bignumber method.
	// There is no other way to access it.
	public class NegateFunctionBigNumber : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            ArithmeticExpression aexp = o as ArithmeticExpression;
            if (aexp != null)
            {
                oOut = convertOperation(aexp);
                return true;
            }
            return false;
        }
        private Expression convertOperation(ArithmeticExpression operation)
        {
            Expression left = applyThisTransformToExpression(operation.Left);
            Expression right = applyThisTransformToExpression(operation.Right);
            // An operand with no ExprType marks a unary minus: in -x the left side is empty, and x
            // becomes the only argument, typed GxBigNumber(10,2). Any other operator, or a binary
            // minus, returns the original node.
            if (operation.Operator == "-" && emptyOperator(left))
            {
                GeneratorType rightType = GeneratorType.FromType(right.ExprDataType);
                return ExpressionsHelper.CreateFunctionExpression("BigNumberMath.negate", BigNumbersHelper.BigNumberGeneratorType(), ExpressionsHelper.CreateCallParameters(right));
            }
            return operation;
        }

        private Expression applyThisTransformToExpression(Expression exp)
        {
            // apply works on a statement at root path "/", so the expression is wrapped before the
            // call and unwrapped after it. The result is null when apply does not return a
            // CommandExpressionStatement.
            var inputStatement = new CommandExpressionStatement();
            inputStatement.CommandExpression = exp;
            return apply(inputStatement, "/") as CommandExpressionStatement == null ? 
                null : 
                (apply(inputStatement, "/") as CommandExpressionStatement)
                .CommandExpression;
        }

        private bool emptyOperator(Expression exp)
        {
            return exp.ExprType == null;
        }
    }
}
