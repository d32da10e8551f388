/*
 * A metadata visitor that retypes dictionary lookups: when a method named get, in any letter case,
 * is called on a target typed as the dictionary, the call's data type becomes the dictionary's
 * second type parameter, keeping that parameter's length and decimals. A method expression is
 * handled directly, and a logical expression by checking its left and right operands separately,
 * each needing a non-null target. Every branch returns false.
 */
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators;

namespace CommonGenerator.WebUIMetadataTransformers.MetadataTransforms.Types
{
	public class FixDictionaryTypes : MetadataVisitor
	{
		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			oOut = o;

			if (o is MethodExpression methodExpr)
			{
				GeneratorType exprType = GeneratorType.FromType(methodExpr.ExprDataType);
				GeneratorType targetExprType = GeneratorType.FromType(methodExpr.Target.ExprDataType);

				if (methodExpr.MethName.ToLower() == "get"
					&& DictionaryHelper.isDictionaryType(targetExprType))
				{
					// E.g. a dictionary target whose second type parameter is Numeric with length
					// 8 and decimals 0 makes this get call typed as Numeric(8,0).
					methodExpr.ExprDataType = GeneratorType.FromType(targetExprType.Parameters[1].Type, targetExprType.Parameters[1].Length, targetExprType.Parameters[1].Decimals).ToString();
				}
				return false;
			}
			else if (o is LogicalExpression logicalExpr)
			{
				MethodExpression leftMethodExpr = new MethodExpression();
				MethodExpression rightMethodExpr = new MethodExpression();
				// Try left expression
				if (logicalExpr.Left is MethodExpression tempLeftExpr
					&& tempLeftExpr.Target != null)
				{
					leftMethodExpr = tempLeftExpr;
					if (DictionaryHelper.isDictionaryType(GeneratorType.FromType(leftMethodExpr.Target.ExprDataType)))
					{
						GeneratorType leftMethodTargetType = GeneratorType.FromType(leftMethodExpr.Target.ExprDataType);
						// Only get is retyped; other methods called on a dictionary keep their
						// type.
						if (leftMethodExpr.MethName.ToLower() == "get")
						{
							leftMethodExpr.ExprDataType = GeneratorType.FromType(leftMethodTargetType.Parameters[1].Type, leftMethodTargetType.Parameters[1].Length, leftMethodTargetType.Parameters[1].Decimals).ToString();
						}
					}
				}
				// Try right expression
				if (logicalExpr.Right is MethodExpression tempRightExpr
					&& tempRightExpr.Target != null
					&& DictionaryHelper.isDictionaryType(GeneratorType.FromType(tempRightExpr.Target.ExprDataType)))
				{
					rightMethodExpr = tempRightExpr;
					// Same rule as the left side, applied independently, so either operand, both
					// or neither may change.
					if (rightMethodExpr.MethName.ToLower() == "get")
					{
						GeneratorType rightMethodTargetType = GeneratorType.FromType(rightMethodExpr.Target.ExprDataType);
						rightMethodExpr.ExprDataType = GeneratorType.FromType(rightMethodTargetType.Parameters[1].Type, rightMethodTargetType.Parameters[1].Length, rightMethodTargetType.Parameters[1].Decimals).ToString();
					}
				}
				return false;
			}
			return false;
		}
	}
}
