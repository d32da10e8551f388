/*
 * Fills in GeneratorType on call parameters that lack one, for function calls, method expressions
 * and method statements alike. The definition of each call is looked up, and its declared return
 * type serves as a hint. Under a GxBigNumber hint, Numeric arguments are typed as GxBigNumber with
 * their own length and decimals. Under a Numeric hint, GxBigNumber arguments are typed as
 * Numeric(10,2). The visitor runs regardless of the precision setting and always returns false.
 */
using System;
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Web.Generator.Services.Services;

namespace AngularGenerator.MetadataTransforms.Expressions
{
	public class FixMissingFunctionParameterTypes : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            FunctionExpression fnc = o as FunctionExpression;
            if (fnc != null)
            {
                BaseType fnDef = Services.Types.GetFunctionReference(fnc);
                string returnTypeStr = fnDef?.GetReturns();
                // Calls with no definition, or with a definition that has no return type, are left
                // untouched.
                if (returnTypeStr != null)
                {
                    GeneratorType returnType = GeneratorType.FromType(returnTypeStr);
                    FixParameterType(fnc.Parameters, returnType);
                }
            }
            else
            {
                MethodExpression mEXp = o as MethodExpression;
                if (mEXp != null)
                {
                    BaseType fnDef = Services.Types.GetMethodReference(mEXp);
                    string returnTypeStr = fnDef?.GetReturns();
                    if (returnTypeStr != null)
                    {
                        GeneratorType returnType = GeneratorType.FromType(returnTypeStr);
                        FixParameterType(mEXp.Parameters, returnType);
                    }
                }
                else
                {
                    MethodStatement mEXp2 = o as MethodStatement;
                    if (mEXp2 != null)
                    {
                        BaseType fnDef = Services.Types.GetMethodReference(mEXp2);
                        string returnTypeStr = fnDef?.GetReturns();
                        if (returnTypeStr != null)
                        {
                            GeneratorType returnType = GeneratorType.FromType(returnTypeStr);
                            FixParameterType(mEXp2.Parameters, returnType);
                        }
                    }
                }
            }
            return false;
        }

        private void FixParameterType(CallParameters pars, GeneratorType hintType)
        {
            List<CallParameter> parameters = pars?.Parameter;
            // A call with no parameter list is treated as having no parameters.
            if (parameters == null) parameters = new List<CallParameter>();
            foreach (CallParameter item in parameters)
            {
                // A parameter that already has an explicit GeneratorType is never overridden.
                if (item.GeneratorType == null)
                {
                    GeneratorType parameterType = GeneratorType.FromType(item.Expression.ExprDataType);
                    // Example: a GxBigNumber hint with a Numeric(12,3) argument gives the
                    // parameter GxBigNumber with length 12 and decimals 3, because the copied
                    // values overwrite the default 10,2 from BigNumberGeneratorType.
                    if (BigNumbersHelper.IsBigNumber(hintType) && BigNumbersHelper.IsNumber(parameterType))
                    {
                        GeneratorType bignumer = BigNumbersHelper.BigNumberGeneratorType();
                        bignumer.Length = parameterType.Length;
                        bignumer.Decimals = parameterType.Decimals;
                        item.GeneratorType = bignumer.ToString();
                    }
                    else if (BigNumbersHelper.IsNumber(hintType) && BigNumbersHelper.IsBigNumber(parameterType))
                    {
                        // The reverse case drops the argument's own precision: every GxBigNumber
                        // argument is typed Numeric(10,2).
                        GeneratorType bignumer = GeneratorType.FromType("Numeric", 10, 2);
                        item.GeneratorType = bignumer.ToString();
                    }
                }
            }
        }
    }
}
