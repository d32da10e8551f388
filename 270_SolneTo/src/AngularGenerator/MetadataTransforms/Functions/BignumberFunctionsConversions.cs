/*
 * Rewrites calls to the generated function format so that big-number arguments are turned into
 * text first. Visitor checks each expression node and hands format calls to
 * convertParameterBigNumber, which replaces the matching parameter expressions in place and
 * returns the same call.
 */
using System;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.KB.Common;
using Jalnora.Generators;
using AngularGenerator.MetadataTransforms.Expressions;
using SolneTo.SmartDevices.Extensions;

namespace AngularGenerator.MetadataTransforms.Functions
{
    public class BignumberFunctionsConversions : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            FunctionExpression fn = o as FunctionExpression;

            // Returns true only for format calls; any other node passes through unchanged, with
            // oOut already set to the input.
            if (fn != null && fn.FuncName == "format")
            {
                oOut = convertParameterBigNumber(fn);
                return true;
            }

            return false;
        }
        
        private FunctionExpression convertParameterBigNumber(FunctionExpression fn)
        {
            for (int i = 0; i < fn.Parameters.Parameter.Count; i++)
            {
                var pt = Jalnora.Generators.GeneratorType.FromType(fn.Parameters.Parameter[i].Expression.ExprDataType);
                // Parameters of any other type keep their original expression.
                if (BigNumbersHelper.IsBigNumber(pt))
                {
                    CallParameter p = ExpressionsHelper.CreateCallParameter("value", "", fn.Parameters.Parameter[i].Expression, BigNumbersHelper.BigNumberGeneratorType());
                    CallParameter length = ExpressionsHelper.CreateCallParameter("_length", pt.Length.ToString(), ExpressionsHelper.CreateNumberExpression(pt.Length.ToString()));
                    CallParameter decs = ExpressionsHelper.CreateCallParameter("_decimals", pt.Decimals.ToString(), ExpressionsHelper.CreateNumberExpression(pt.Decimals.ToString()));
                    // A parameter typed with length 18 and 2 decimals becomes
                    // BigNumberNumeric.toString(value, 18, 2), and the new expression is typed as
                    // Character of length 20.
                    fn.Parameters.Parameter[i].Expression = ExpressionsHelper.CreateFunctionExpression("BigNumberNumeric.toString", Jalnora.Generators.GeneratorType.FromType("Character", 20, 0), ExpressionsHelper.CreateCallParameters(p, length, decs));
                }
            }
            return fn;
        }
    }
}
