/*
 * Rewrites assignments whose target is a whole-number numeric type and whose value has decimals,
 * so that the value is wrapped in a call to the function "int". It runs only when
 * ANGULAR_OPERATION_PRECISION is not "None". toInteger builds the call, passing the original value
 * as parameter "_value" typed as the target. fixFunctionForType then renames that call to a
 * bignumber variant when its data type is a big integer.
 */
using Jalnora.Architecture.Common.Objects;
using SolneTo.SmartDevices.Extensions;
using System;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Web.Generator.Services;
using BaseType = SolneTo.SmartDevices.Extensions.Types.IReference;

namespace AngularGenerator.MetadataTransforms.Expressions
{
	public class AssignNumericToInt : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool value = false;
            oOut = o;
            // With big-number arithmetic off, the node is left as it is and true is returned;
            // otherwise the method returns false whether or not it changed the statement.
            if (!BigNumbersHelper.UseBignumberArithmetic()) return true;

            AssignStatement assignStatement = o as AssignStatement;
            if (assignStatement != null && assignStatement.AssignExpression != null && assignStatement.Expression != null)
            {
                GeneratorType assignType = GeneratorType.FromType(assignStatement.AssignExpression.ExprDataType);
                GeneratorType valueType = GeneratorType.FromType(assignStatement.Expression.ExprDataType);
                // Example: target Numeric(10,0) with value Numeric(8,2) is wrapped, since the
                // target has 0 decimals and the value has 2; a decimal target or an integer value
                // is left alone.
                if (BigNumbersHelper.IsAnyInteger(assignType) && BigNumbersHelper.IsAnyDecimal(valueType))
                {
                    assignStatement.Expression = toInteger(assignType, valueType, assignStatement.Expression);
                }
            }
            return value;
        }

        private Expression toInteger(GeneratorType assignToType, GeneratorType assignValueType, Expression expression)
        {
            return fixFunctionForType(
                    ExpressionsHelper.CreateFunctionExpression("int", assignToType,
                        ExpressionsHelper.CreateCallParameters(
                            ExpressionsHelper.CreateCallParameter("_value", null, expression, assignToType))));
        }

        private FunctionExpression fixFunctionForType(FunctionExpression fnExp)
        {
            GeneratorType type = GeneratorType.FromType(fnExp.ExprDataType);
            // A big integer has more than 15 digits. A call typed Numeric(18,0) is renamed to
            // "bignumber" followed by the key Services.Types.GetKey returns for it, while one
            // typed Numeric(10,0) keeps the name "int".
            if (BigNumbersHelper.IsBigInteger(type))
            {
                string function = Services.Types.GetKey(fnExp);

                string functionName = string.Format("bignumber{0}", function);
                    
                BaseType bigNumberFunction = Services.Types.GetFunctionReference(functionName);
                fnExp.FuncName = functionName;
            }
            return fnExp;
        }
    }
}
