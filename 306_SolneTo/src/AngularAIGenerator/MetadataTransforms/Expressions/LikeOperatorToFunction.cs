/*
 * Rewrites each "like" logical expression met during a metadata walk into a boolean "like"
 * function call. The call's two parameters, "left" and "right", wrap the original operands.
 * Visitor returns true and hands back the replacement through oNew only when it made the swap.
 * Every other node passes through unchanged with false.
 */
using System;

namespace AngularAIGenerator.MetadataTransforms.Expressions
{
	internal class LikeOperatorToFunction : Jalnora.Generators.Extensions.MetadataVisitor
	{
		public override bool Visitor(string path, System.Type t, object o, out object oNew)
			{
		    oNew = o;

			if ( o is Jalnora.Generators.Metadata.WWSD.Common.LogicalExpression )
			{
				Jalnora.Generators.Metadata.WWSD.Common.LogicalExpression oLogicalExpression = o as Jalnora.Generators.Metadata.WWSD.Common.LogicalExpression;
				// The operator match ignores case, so "LIKE" and "Like" are rewritten too.
				if ( oLogicalExpression.Operator.ToLower() == "like" )
				{
					// Both operands are typed as Character of length 20 with no decimals, whatever
					// their real type.
					Jalnora.Generators.Metadata.WWSD.Common.CallParameter oLeft = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameter("left", "", oLogicalExpression.Left, Jalnora.Generators.GeneratorType.FromType("Character", 20, 0));
					Jalnora.Generators.Metadata.WWSD.Common.CallParameter oRight = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameter("right", "", oLogicalExpression.Right, Jalnora.Generators.GeneratorType.FromType("Character", 20, 0));

					oNew = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateFunctionExpression("like", Jalnora.Generators.GeneratorType.FromType("boolean", 0, 0), SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameters(new Jalnora.Generators.Metadata.WWSD.Common.CallParameter[2] { oLeft, oRight }));
					return true;
				}
			}
			return false;
		}
	}
}
