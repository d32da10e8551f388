/*
 * Rewrites arithmetic, comparisons and numeric literals into calls on BigNumberMath and
 * GxBigNumber when big-number arithmetic is on. For each arithmetic or logical node, both operands
 * are transformed first through applyThisTransformToExpression, so nested expressions are
 * converted before the outer operator picks its form. Operations that involve a big number or a
 * decimal become BigNumberMath calls, and integer division becomes a divide call with at least two
 * decimals. Comparisons with a GxBigNumber operand become compare(left, right) tested against 0,
 * and GxBigNumber literals become constructor calls that take their digits as text.
 */
using SolneTo.SmartDevices.Extensions;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;
using System.Collections.Generic;

namespace AngularGenerator.MetadataTransforms.Expressions
{
    public class OperationsToBigNumber : MetadataVisitor
    {
        /// <summary>
        /// Maps each arithmetic operator to its BigNumberMath function. convertOperation indexes
        /// this dictionary directly, so an operator outside these five throws KeyNotFoundException
        /// once its operation needs converting.
        /// </summary>
        private Dictionary<string, string> mapOperatoToFunction = new Dictionary<string, string>()
		{
			{"+", "BigNumberMath.add" },
            {"-", "BigNumberMath.subtract" },
            {"*", "BigNumberMath.multiply" },
            {"/", "BigNumberMath.divide" },
            {"^", "BigNumberMath.pow" },
        };
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            if (!BigNumbersHelper.UseBignumberArithmetic()) return true;
            ArithmeticExpression aexp = o as ArithmeticExpression;
            if (aexp != null)
            {
                oOut = convertOperation(aexp);
                return true;
            }
            LogicalExpression lexp = o as LogicalExpression;
            if (lexp != null)
            {
                oOut = convertLogical(lexp);
                return true;
            }
            NumberExpression nexp = o as NumberExpression;
            if (nexp != null)
            {
                oOut = convertNumber(nexp);
                return true;
            }
            return false;
        }

		private bool isBigNumberOrDecimalExpression(Expression exp)
		{
			// True for any GxBigNumber, and for a Numeric or GxBigNumber with decimals:
			// Numeric(8,2) qualifies, while Numeric(8,0) does not.
			return BigNumbersHelper.IsBigNumber(GeneratorType.FromType(exp.ExprDataType)) || BigNumbersHelper.IsAnyDecimal(GeneratorType.FromType(exp.ExprDataType));
		}

		private Expression convertOperation(ArithmeticExpression operation)
        {
            Expression left = applyThisTransformToExpression(operation.Left);
            Expression right = applyThisTransformToExpression(operation.Right);
            // A missing left operand marks a unary minus, which becomes
            // BigNumberMath.negate(right) typed GxBigNumber(10,2) whatever the operand's type.
            if (operation.Operator == "-" && emptyOperator(left))
            {
                GeneratorType rightType = GeneratorType.FromType(right.ExprDataType);
                return ExpressionsHelper.CreateFunctionExpression("BigNumberMath.negate", BigNumbersHelper.BigNumberGeneratorType(), ExpressionsHelper.CreateCallParameters(right));
            }
            if (isBigNumberOrDecimalExpression(left) || isBigNumberOrDecimalExpression(right))
            {
                // Example: Numeric(8,2) + Numeric(12,0) becomes BigNumberMath.add(left, right)
                // typed GxBigNumber(12,2), taking the larger length and the larger decimals
                // separately.
                GeneratorType leftType = GeneratorType.FromType(left.ExprDataType);
                GeneratorType rightType = GeneratorType.FromType(right.ExprDataType);
                return ExpressionsHelper.CreateFunctionExpression(mapOperatoToFunction[operation.Operator], getOperationReturnType(leftType, rightType), ExpressionsHelper.CreateCallParameters(left, right));
            }
            // Integer division is converted as well, with a result type of at least two decimals;
            // other integer-only operations keep the original node.
            if (operation.Operator == "/")
            {
                GeneratorType leftType = GeneratorType.FromType(left.ExprDataType);
                GeneratorType rightType = GeneratorType.FromType(right.ExprDataType);
                return ExpressionsHelper.CreateFunctionExpression(mapOperatoToFunction[operation.Operator], getDivisionReturnType(leftType, rightType), ExpressionsHelper.CreateCallParameters(left, right));
            }
            return operation;
        }

        private bool emptyOperator(Expression exp)
        {
            return exp.ExprType == null;
        }

        private Expression convertNumber(NumberExpression numberExpression)
        {
            if (BigNumbersHelper.IsBigNumber(GeneratorType.FromType(numberExpression.ExprDataType)))
                return BigNumbersHelper.CreateBigNumberExpression(numberExpression);
            else
                return numberExpression;
        }

        private Expression convertLogical(LogicalExpression logicalExpression)
        {
            Expression left = applyThisTransformToExpression(logicalExpression.Left);
            Expression right = applyThisTransformToExpression(logicalExpression.Right);
            // The operators and, or and not are rebuilt with their transformed operands; only
            // other operators can become a compare call.
            if (!isLogicalOperator(logicalExpression.Operator))
            {
                GeneratorType leftType = GeneratorType.FromType(left.ExprDataType);
                GeneratorType rightType = GeneratorType.FromType(right.ExprDataType);
                // Only GxBigNumber operands trigger the compare call. A decimal Numeric operand
                // that no earlier rewrite turned into a big number is compared directly.
                if (BigNumbersHelper.IsBigNumber(leftType) || BigNumbersHelper.IsBigNumber(rightType))
                {
                    MethodExpression compare = ExpressionsHelper.CreateMethodExpression(
                        ExpressionsHelper.CreateTypeExpression(BigNumbersHelper.BigNumberGeneratorType()),
                        "compare",
                        GeneratorType.FromType(logicalExpression.ExprDataType),
                        ExpressionsHelper.CreateCallParameters(left, right));
                    // Example: a > b becomes compare(a, b) > 0. The original operator is kept, the
                    // right side is a Numeric(1,0) literal 0, and the compare call carries the
                    // original logical expression's data type.
                    return ExpressionsHelper.CreateLogicalExpression(compare, logicalExpression.Operator,
                        new NumberExpression() { ExprValue = "0", ExprDataType = GeneratorType.FromType("Numeric", 1, 0).ToString() });
                }
            }
            return ExpressionsHelper.CreateLogicalExpression(left, logicalExpression.Operator, right);
        }

        private bool isLogicalOperator(string @operator)
        {
            return @operator == "not" || @operator == "and" || @operator == "or";
        }

        private Expression applyThisTransformToExpression(Expression exp)
        {
            var inputStatement = new CommandExpressionStatement();
            inputStatement.CommandExpression = exp;
            // The expression is wrapped in a statement so apply can run from root path "/", then
            // unwrapped again. The result is null when apply returns anything other than a
            // CommandExpressionStatement.
            return apply(inputStatement, "/") as CommandExpressionStatement == null ?
                null :
                (apply(inputStatement, "/") as CommandExpressionStatement)
                .CommandExpression;
        }

		private GeneratorType getOperationReturnType(GeneratorType left, GeneratorType right)
        {
            return GeneratorType.FromType("GxBigNumber", Math.Max(left.Length, right.Length), Math.Max(left.Decimals, right.Decimals));
        }

		private GeneratorType getDivisionReturnType(GeneratorType left, GeneratorType right)
        {
			int decimals = Math.Max(left.Decimals, right.Decimals);
			// Example: Numeric(4,0) / Numeric(6,0) has 0 decimals, which is raised to 2, giving
			// GxBigNumber(6,2).
			decimals = Math.Max(decimals, 2); // Precision decimals is 2.
			return GeneratorType.FromType("GxBigNumber", Math.Max(left.Length, right.Length), decimals);
		}
	}
}
