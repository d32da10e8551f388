/*
 * Rewrites references to the variables err and errmsg, matched without regard to case, into
 * property reads on the AppService type that keep the variable's data type. For example, &ErrMsg
 * becomes AppService.errMsg. Other variable expressions are passed back unchanged.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
    using Jalnora.Generators.Extensions;
    using Jalnora.Generators.Metadata.WWSD.Common;

    public class ExpressionConversion : MetadataVisitor
    {
        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            bool Continue = false;
            oOut = o;
            if (o is VariableExpression)
            {
                VariableExpression ve = o as VariableExpression;
                if (ve.ExprValue.ToLower() == "err")
                {
                    oOut = ExpressionsHelper.CreatePropertyExpression("err",
                        Jalnora.Generators.GeneratorType.FromType(ve.ExprDataType),
                        ExpressionsHelper.CreateTypeExpression(Jalnora.Generators.GeneratorType.FromType("AppService")));
                }

                if (ve.ExprValue.ToLower() == "errmsg")
                {
                    oOut = ExpressionsHelper.CreatePropertyExpression("errMsg",
                        Jalnora.Generators.GeneratorType.FromType(ve.ExprDataType),
                        ExpressionsHelper.CreateTypeExpression(Jalnora.Generators.GeneratorType.FromType("AppService")));
                }
                // Any VariableExpression returns true, whether or not it was rewritten, while
                // every other node returns false.
                return true;
            }
            return Continue;
        }
    }
}
