/*
 * Turns two kinds of function calls into method calls. ToFormattedString on a known Numeric,
 * DateTime or Date variable becomes a method on that variable, and CreateFromUrl becomes a
 * urlConvert call on the nvg property of self. The variables manager is filled from the root
 * ComponentDefinition when the root path is visited, and the ToFormattedString lookup depends on
 * that.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
    using Jalnora.Generators;
    using Jalnora.Generators.Extensions;
    using Jalnora.Generators.Metadata.WWSD.Common;

    public class FunctionsToMethods : MetadataVisitor
    {
        private MetadataVariablesManager variablesManager = new MetadataVariablesManager();
        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
            oOut = o;
            if (path == "/")
            {
                ComponentDefinition rootNode = RootNode as ComponentDefinition;
                variablesManager.Initialize(rootNode);
            }
            else if (o is FunctionExpression)
            {
                FunctionExpression funcExpr = o as FunctionExpression;
                if (funcExpr.FuncName.ToLower() == "toformattedstring")
                {
                    // Only the first argument can be the target. If it is not an attribute or
                    // variable expression, or the variables manager does not know it, the call
                    // stays a function.
                    IAttributeOrVariableExpression target = funcExpr.Parameters.Parameter[0].Expression as IAttributeOrVariableExpression;
                    if (target != null && variablesManager.FindITyped(target.ExprValue) != null)
                    {
                        var gtype = GeneratorType.FromType(target.ExprDataType);
                        if (gtype.Type == "Numeric" || gtype.Type == "DateTime" || gtype.Type == "Date")
                        {
                            // The target is removed from the argument list, so
                            // ToFormattedString(&Amount, fmt) becomes
                            // &Amount.toformattedstring(fmt), typed with the function's own result
                            // type.
                            funcExpr.Parameters.Parameter.RemoveAt(0);
                            oOut = ExpressionsHelper.CreateMethodExpression(target as Expression, funcExpr.FuncName.ToLower(), GeneratorType.FromType(funcExpr.ExprDataType), funcExpr.Parameters);
                            return true;
                        }
                    }
                }
                else if (funcExpr.FuncName.ToLower() == "createfromurl")
                {
                    // Only the first argument is kept and the result is typed VarChar(40). The new
                    // node is then handed to apply with the current path before returning.
                    oOut = ExpressionsHelper.CreateMethodExpression(ExpressionsHelper.CreatePropertyExpression("nvg", GeneratorType.FromType("CompositeService"), ExpressionsHelper.CreateSelfExpression()),
                        "urlConvert", GeneratorType.FromType("VarChar", 40, 0), ExpressionsHelper.CreateCallParameters(funcExpr.Parameters.Parameter[0].Expression));
                    apply(oOut, path);
                    return true;
                }
            }
            // Returns false whenever nothing was rewritten, including on the root visit.
            return false;
        }
    }
}
