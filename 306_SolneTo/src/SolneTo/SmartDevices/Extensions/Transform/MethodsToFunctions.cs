/*
 * Replaces method calls with calls to a free function when the Types service holds a function
 * reference for the target type and method name. mapFunction looks up the reference and records an
 * import on the root component. createFunction then builds the function call with the target as
 * its first argument, and wraps it in an AsyncExpression when the reference is asynchronous.
 */
using System;
using System.Collections.Generic;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class MethodsToFunctions : Jalnora.Generators.Extensions.MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{

			oOut = o;

			if (o is MethodExpression)
			{
				MethodExpression m = o as MethodExpression;				
				if (mapFunction(
					GeneratorType.FromType(m.Target.ExprDataType),
					m.MethName,
					out string name,
					out GeneratorType type,
					out bool isAsync,
					out bool modifyInstance,
					out bool isStatic))
				{
					if (isStatic)
					{
						// Static references drop the target, so only the original arguments are
						// passed.
						oOut = createFunction(name, null, null, m.Parameters, m.ExprDataType, isAsync);
					}
					else
					{
						oOut = createFunction(name, m.Target, type, m.Parameters, m.ExprDataType, isAsync);
					}
					base.apply(oOut, path);
					return true;
				}
			}
			else if (o is MethodStatement)
			{
				MethodStatement m = o as MethodStatement;
				if (mapFunction(
					GeneratorType.FromType(m.TargetExpression.ExprDataType),
					m.Method,
					out string name,
					out GeneratorType type,
					out bool isAsync,
					out bool modifyInstance,
					out bool isStatic))
				{
					// A method that modifies its instance becomes target = function(target, args);
					// otherwise the call is wrapped in an assignment with a null target, and its
					// result type is left null.
					if (modifyInstance)
					{
						oOut = ExpressionsHelper.CreateAssignStatement(m.TargetExpression, createFunction(name, m.TargetExpression, type, m.Parameters, null, isAsync));
					}
					else
					{
						oOut = ExpressionsHelper.CreateAssignStatement(null, createFunction(name, m.TargetExpression, type, m.Parameters, null, isAsync));
					}
					base.apply(oOut, path);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// On a hit, the reported output type is the input type unchanged. On a miss, every out
		/// value is reset and nothing is imported.
		/// </summary>
		private bool mapFunction(GeneratorType targetInputType, string method, out string functionName, out GeneratorType targetOutputType, out bool isAsync, out bool modifiesInstance, out bool isStatic)
		{
			string key = Web.Generator.Services.Services.Types.GetKey(targetInputType, method);
			SolneTo.SmartDevices.Extensions.Types.IReference rf;
			if ((rf = Web.Generator.Services.Services.Types.GetFunctionReference(key)) != null)
			{
				functionName = rf.GetName();
				targetOutputType = targetInputType;
				isAsync = rf.IsAsync();
				modifiesInstance = rf.ModifiesInstance();
				isStatic = rf.IsStatic();
				Web.Generator.Services.Services.Types.AddImport(RootNode as ComponentDefinition, GeneratorType.FromType(key));
				return true;
			}
			functionName = "";
			targetOutputType = null;
			isAsync = false;
			modifiesInstance = false;
			isStatic = false;
			return false;
		}

		private Expression createFunction(string name, Expression target, GeneratorType targetType, CallParameters parameters, string exprType, bool isAsync)
		{
			FunctionExpression fe = new FunctionExpression()
			{
				FuncName = name
			};
			// A DatatypeExpression target is not passed as _target, so the function receives only
			// the original arguments.
			if (target != null && !(target is DatatypeExpression))
			{
				fe.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("_target", "", target, targetType));
			}
			fe.Parameters.Parameter.AddRange(parameters.Parameter);
			fe.ExprDataType = exprType;
			if (isAsync)
			{
				return new AsyncExpression() { AsyncExpr = fe };
			}
			else
			{
				return fe;
			}
		}
	}
}
