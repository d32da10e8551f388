/*
 * Redirects function and method calls to their big-number variants when big-number arithmetic is
 * on. The call's key from Services.Types.GetKey is prefixed with "bignumber" unless it already
 * starts with that prefix. The call is switched only if a definition exists under the prefixed
 * name and hasBignumberParameter finds a GxBigNumber argument; in that case its Numeric return
 * type, its target type and its Numeric arguments move to GxBigNumber. Otherwise its GxBigNumber
 * arguments are typed back to Numeric(4,0). Method keys beginning with "typ/expression" only have
 * their return type converted, and only when a definition is found.
 */
using SolneTo.SmartDevices.Extensions;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;
using Web.Generator.Services.Services;

namespace AngularGenerator.MetadataTransforms.Expressions
{
	public class FunctionsToBigNumber : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            if (!BigNumbersHelper.UseBignumberArithmetic()) return true;

            FunctionExpression fnc = o as FunctionExpression;
            if (fnc != null)
            {
                string function = Services.Types.GetKey(fnc);
                string lowerCaseFn = "";
                // Example: the key "round" becomes "bignumberround". A key that already starts
                // with "bignumber" is used as it is, so a second pass does not add the prefix
                // again.
                if (function.StartsWith("bignumber")) lowerCaseFn = function;
                else lowerCaseFn = string.Format("bignumber{0}", function);

                BaseType bigNumberFunction = Services.Types.GetFunctionReference(lowerCaseFn);
                if (bigNumberFunction != null && hasBignumberParameter(fnc.Parameters))
                {
                    // Only FunctionExpression nodes are renamed; the method branches change types
                    // but keep the call's name.
                    fnc.FuncName = lowerCaseFn;
                    fnc.ExprDataType = convertReturnTypeToBigNumber(fnc.ExprDataType);
                    parametersToBigNumber(fnc.Parameters);
                }
                else
                {
                    parametersToNumeric(fnc.Parameters);
                }
            }
            else
            {
                MethodExpression mex = o as MethodExpression;
                if (mex != null)
                {
                    string function = Services.Types.GetKey(mex);
                    // This prefix is matched case-insensitively, unlike the "bignumber" checks,
                    // which are case-sensitive.
                    if (function.ToLower().StartsWith("typ/expression"))
                    {
                        BaseType bigNumberFunction = Services.Types.GetMethodReference(function);
                        if (bigNumberFunction != null)
                        {
                            mex.ExprDataType = convertReturnTypeToBigNumber(mex.ExprDataType);
                        }
                    }
                    else
                    {
                        string lowerCaseFn = "";
                        if (function.StartsWith("bignumber")) lowerCaseFn = function;
                        else lowerCaseFn = string.Format("bignumber{0}", function);

                        BaseType bigNumberFunction = Services.Types.GetMethodReference(lowerCaseFn);
                        if (bigNumberFunction != null && hasBignumberParameter(mex.Parameters))
                        {
                            mex.ExprDataType = convertReturnTypeToBigNumber(mex.ExprDataType);
                            // The target type becomes the part of the prefixed key before its
                            // first ".", so "bignumberfoo.bar" gives "bignumberfoo". The key must
                            // contain a ".", or Substring throws.
                            mex.Target.ExprDataType = convertTargetToBigNumber(mex.Target.ExprDataType, lowerCaseFn.Substring(0, lowerCaseFn.IndexOf(".")));
                            parametersToBigNumber(mex.Parameters);
                        }
                        else
                        {
                            parametersToNumeric(mex.Parameters);
                        }
                    }
                }
                else
                {
                    MethodStatement mst = o as MethodStatement;
                    
                    if (mst != null)
                    {
                        string function = Services.Types.GetKey(mst);
                        string lowerCaseFn = "";
                        
                        if (function.StartsWith("bignumber")) lowerCaseFn = function;
                        else lowerCaseFn = string.Format("bignumber{0}", function);

                        BaseType bigNumberFunction = Services.Types.GetMethodReference(lowerCaseFn);
                        if (bigNumberFunction != null && hasBignumberParameter(mst.Parameters))
                        {
                            // Only the target expression's type and the arguments change for a
                            // method statement.
                            mst.TargetExpression.ExprDataType = convertTargetToBigNumber(mst.TargetExpression.ExprDataType, lowerCaseFn.Substring(0, lowerCaseFn.IndexOf(".")));
                            parametersToBigNumber(mst.Parameters);
                        }
                        else
                        {
                            parametersToNumeric(mst.Parameters);
                        }
                    }
                }
            }
            return false;
        }

        private string convertTargetToBigNumber(string exprDataType, string targetType)
        {
            GeneratorType gtype = GeneratorType.FromType(exprDataType);
            // Only the type name is replaced; the length and decimals parsed from exprDataType are
            // kept.
            gtype.Type = targetType;
            return gtype.ToString();
        }

        private string convertReturnTypeToBigNumber(string exprDataType)
        {
            // Any Numeric, whatever its size, becomes GxBigNumber(10,2), so Numeric(18,4) also
            // comes out as length 10 with 2 decimals. Other types pass through unchanged.
            if (BigNumbersHelper.IsNumber(GeneratorType.FromType(exprDataType)))
                return BigNumbersHelper.BigNumberGeneratorType().ToString();

            return exprDataType;
        }

        private bool hasBignumberParameter(CallParameters parameters)
        {
            if (parameters != null)
            {
                // The first parameter whose type can be read decides the result, and an explicit
                // GeneratorType takes priority over the expression's ExprDataType. A parameter
                // whose lookup throws is skipped, and a null or empty list gives false.
                foreach (var x in parameters.Parameter)
                {
                    try
                    {
                        if (x.GeneratorType == null)
                            return BigNumbersHelper.IsBigNumber(GeneratorType.FromType(x.Expression.ExprDataType));
                        else
                            return BigNumbersHelper.IsBigNumber(GeneratorType.FromType(x.GeneratorType));
                    }
                    catch
                    {
                    }
                }
            }
            return false;
        }

        private void parametersToNumeric(CallParameters parameters)
        {
            if (parameters != null)
            {
                foreach (var x in parameters.Parameter)
                {
                    // The GeneratorType is overwritten for every GxBigNumber argument, whether or
                    // not it was already set; other arguments keep theirs.
                    if (BigNumbersHelper.IsBigNumber(GeneratorType.FromType(x.Expression.ExprDataType)))
                        x.GeneratorType = BigNumbersHelper.IntegerGeneratorType().ToString();
                }
            }
        }

        private void parametersToBigNumber(CallParameters parameters)
        {
            if (parameters != null)
            {
                foreach (var x in parameters.Parameter)
                {
                    // This mirrors parametersToNumeric: Numeric arguments of any size get
                    // GxBigNumber(10,2), overwriting any GeneratorType already set.
                    if (BigNumbersHelper.IsNumber(GeneratorType.FromType(x.Expression.ExprDataType)))
                        x.GeneratorType = BigNumbersHelper.BigNumberGeneratorType().ToString();
                }
            }
        }
    }
}
