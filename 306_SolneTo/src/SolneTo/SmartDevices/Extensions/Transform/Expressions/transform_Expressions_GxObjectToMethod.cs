/*
 * Turns property access on GX object expressions into method calls, first normalizing the object
 * name in place through CallToObjectName. An assignment to obj.Title becomes the statement
 * obj.setTitle, with the assigned value passed as _setValue. A read of obj.Title becomes a call
 * obj.Title() with no arguments, typed as the property. NormalizeGxObjectExpressions only
 * normalizes the name of each GX object expression it meets.
 */
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Expressions
{
	public class GxObjectPropsToSetGetMethods : MetadataVisitor
	{
		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			oOut = o;
			if (o is AssignStatement)
			{
				AssignStatement orgAssign = o as AssignStatement;
				if (orgAssign.AssignExpression is PropertyExpression)
				{
					PropertyExpression exp = orgAssign.AssignExpression as PropertyExpression;
					if (exp.Target is GxObjectExpression)
					{
						(exp.Target as GxObjectExpression).ExprValue = ExpressionsHelper.CallToObjectName((exp.Target as GxObjectExpression).ExprValue);
						oOut = ExpressionsHelper.CreateMethodStatement(exp.Target, string.Format("set{0}", exp.PropName),
										ExpressionsHelper.CreateCallParameters(ExpressionsHelper.CreateCallParameter("_setValue","", orgAssign.Expression)));
						// The replaced assignment's right-hand side is walked explicitly, so GX
						// object reads inside it are converted too.
						apply(orgAssign.Expression, path);
						return true;
					}

				}
			}
			else
				if (o is PropertyExpression)
				{
					PropertyExpression exp = o as PropertyExpression;
					if (exp.Target is GxObjectExpression)
					{
						GxObjectExpression orgGxObject = exp.Target as GxObjectExpression;
						(exp.Target as GxObjectExpression).ExprValue = ExpressionsHelper.CallToObjectName((exp.Target as GxObjectExpression).ExprValue);
						// orgGxObject is the same object whose name was normalized on the line
						// above.
						oOut = ExpressionsHelper.CreateMethodExpression(orgGxObject, exp.PropName, GeneratorType.FromType(exp.ExprDataType), new CallParameters() { });
						return true;
					}
				}
			
			return false;
		}
	}

	public class NormalizeGxObjectExpressions : MetadataVisitor
	{
		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			oOut = o;
			if (o is GxObjectExpression)
			{
				GxObjectExpression orgGxObject = o as GxObjectExpression;
				orgGxObject.ExprValue = ExpressionsHelper.CallToObjectName(orgGxObject.ExprValue);				
			}
			// Always false, since the name is changed in place and the node is never replaced.
			return false;
	}
	}
}
