/*
 * Retypes metadata to GxBigNumber when big-number arithmetic is on. Each data-type string found at
 * a path ending in "/ExprDataType" or "/GeneratorType" is rewritten if it names a decimal Numeric
 * or an integer wider than 15 digits, or if it carries such types among its parameters. Property
 * and method accesses on a type whose reference has a module name are handled separately: for a
 * property the visitor returns true at once, and for a method call it first applies itself to each
 * call parameter explicitly. Everything else falls through to false.
 */
using SolneTo.SmartDevices.Extensions;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Web.Generator.Services;
using BaseType = SolneTo.SmartDevices.Extensions.Types.IReference;
using System;
using System.Collections.Generic;

namespace AngularGenerator.MetadataTransforms.Expressions
{
    public class ConvertTypeBigNumber : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
            
            // When ANGULAR_OPERATION_PRECISION is "None", every node is returned unchanged with
            // true.
            if (!BigNumbersHelper.UseBignumberArithmetic()) return true;
            
            PropertyExpression pExp = o as PropertyExpression;
            if (pExp != null)
            {
                GeneratorType expType = GeneratorType.FromType(pExp.Target.ExprDataType);
                BaseType typeDef = Services.Types.GetTypeReference(expType.Type);
                // A type with no reference yields null here, which IsNullOrEmpty treats like an
                // empty module name, so the node falls through to false.
                if (!string.IsNullOrEmpty(typeDef?.GetModuleName()))
                    return true;
            }
            else
            {
                MethodExpression mpExp = o as MethodExpression;
                if (mpExp != null)
                {
                    GeneratorType expType = GeneratorType.FromType(mpExp.Target.ExprDataType);
                    BaseType typeDef = Services.Types.GetTypeReference(expType.Type);
                    if (!string.IsNullOrEmpty(typeDef?.GetModuleName()))
                    {
                        // A null parameter list is replaced by an empty one, so a call without
                        // parameters simply returns true.
                        foreach (CallParameter par in mpExp.Parameters?.Parameter ?? new List<CallParameter>())
                        {
                            apply(par, path);
                        }
                        return true;
                    }
                }
                else
                {
                    MethodStatement mStat = o as MethodStatement;
                    if (mStat != null)
                    {
                        GeneratorType expType = GeneratorType.FromType(mStat.TargetExpression.ExprDataType);
                        BaseType typeDef = Services.Types.GetTypeReference(expType.Type);
                        if (!string.IsNullOrEmpty(typeDef?.GetModuleName()))
                        {
                            foreach (CallParameter par in mStat.Parameters?.Parameter ?? new List<CallParameter>())
                            {
                                apply(par, path);
                            }
                            return true;
                        }
                    }
                    else
                    {
                        if (path.EndsWith("/ExprDataType") || path.EndsWith("/GeneratorType"))
                        {
                            // Only string values are rewritten; a non-string value at these paths
                            // falls through to false.
                            string strType = o as string;
                            if (strType != null)
                            {
                                GeneratorType normalized = normalizeBigNumber(strType);
                                if (normalized != null)
                                {
                                    oOut = normalized.ToString();
                                    return true;
                                }
                                else
                                {
                                    // A type that is not a big number itself may still wrap big
                                    // numbers among its Parameters. Any type with a non-null
                                    // Parameters array is rebuilt here, so oOut becomes its
                                    // re-serialized string even when no parameter changed.
                                    normalized = normalizeBigNumberParameters(strType);
                                    if (normalized != null)
                                    {
                                        oOut = normalized.ToString();
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }
        private GeneratorType normalizeBigNumber(string sType)
        {
            GeneratorType gxType = GeneratorType.FromType(sType);
            // Numeric(10,2) becomes GxBigNumber with length 10 and decimals 2, and Numeric(18,0)
            // becomes GxBigNumber(18,0). Numeric(8,0) returns null, so the caller tries the
            // parameter path instead.
            if (BigNumbersHelper.IsDecimal(gxType) || BigNumbersHelper.IsBigInteger(gxType))
            {
                // The rename matches only the exact spelling "Numeric". A GxBigNumber(20,0) also
                // passes the test above and is returned with its type name unchanged.
                if (gxType.Type == "Numeric")
                    gxType.Type = BigNumbersHelper.BigNumberTypeConstant;

                if (gxType.Length == 0 && gxType.Decimals == 0)
                {
                    gxType.Length = 10;
                    gxType.Decimals = 2;
                }
                return gxType;
            }
            return null;
        }

        private GeneratorType normalizeBigNumberParameters(string sType)
        {
            GeneratorType gxType = GeneratorType.FromType(sType);
            if (gxType != null && gxType.Parameters != null)
            {
                List<GeneratorType> _parameters = new List<GeneratorType>();
                foreach (GeneratorType parameter in gxType.Parameters)
                {
                    GeneratorType converted = normalizeBigNumber(parameter.ToString());
                    // Parameters that are not big numbers are kept as they are, so the order and
                    // count of parameters are preserved.
                    _parameters.Add(converted ?? parameter);
                }
                gxType.Parameters = _parameters.ToArray();
                return gxType;
            }
            return null;
        }
    }
}
