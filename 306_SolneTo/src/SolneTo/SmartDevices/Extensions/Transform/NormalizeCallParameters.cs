/*
 * Walks component metadata and reshapes call argument lists so they match the declared parameters
 * of the called object. It handles three call forms: a "submit" method on a GxObjectExpression
 * target, a GxObjectExpression that references the server, and any ICallStatement. For each, the
 * object's data comes from MainServices.AppDataManager. When found, the arguments are trimmed or
 * padded to the declared count, and each then gets an expression, the declared name and a
 * normalized type. The visit at path "/" must come first, because it loads the component variables
 * that later parsing and added output variables depend on.
 */
using SolneTo.SmartDevices.Extensions.Transform.PanelCalls;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Metadata.GXApp.Common;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Jalnora.Generators.GXApp.Generator;
using System;
using static Jalnora.Generators.Extensions.MetadataVisitor;
using Jalnora.Generators.Metadata.WWSD.WWA.WW.WWForms;
using static AngularAIGenerator.NormalizeReferences;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class NormalizeCallParameters : MetadataVisitor
	{
		/// <summary>
		/// Shared across the whole walk: filled from the root component, used by ExpressionsParser
		/// when argument text is parsed, and extended with one variable per unfilled output
		/// parameter.
		/// </summary>
		MetadataVariablesManager variablesManager = new MetadataVariablesManager();

		public NormalizeCallParameters()
		{
			RegisterRules("*");
		}

        public override bool Visitor(string path, System.Type t, object o, out object oOut)
        {
			// Nodes are never replaced; every change is made in place on the parameter lists.
			oOut = o;
			if (path == "/")
			{
				this.variablesManager.Initialize(this.RootNode as ComponentDefinition);
			}
            else if (o is CommandExpressionStatement)
			{
				CommandExpressionStatement statement = o as CommandExpressionStatement;
				if (statement.CommandExpression is MethodExpression)
				{
					MethodExpression method = statement.CommandExpression as MethodExpression;
					if (method.MethName == "submit" && method.Target is GxObjectExpression)
					{
						GxObjectExpression objExprTarget = method.Target as GxObjectExpression;

						// Remove the first parameter that is a reference (to itself)
						if (method.Parameters.Parameter.Count > 0)
						{
							method.Parameters.Parameter.RemoveAt(0);
						}

						// The self reference is dropped first, so index 0 lines up with the first
						// declared parameter.
						processParameters(ExpressionsHelper.CallToObjectName(objExprTarget.ExprValue), null, method.Parameters.Parameter, false);
                        // Each argument is visited with apply here, because returning true stops
                        // the walk from descending into this node.
                        foreach(var callParm in method.Parameters.Parameter)
                        {
                            apply(callParm, path);
                        }
						return true; // do not navigate children
					}
				}
			}
			else if (o is GxObjectExpression)
			{
				GxObjectExpression expr = o as GxObjectExpression;

				if (isCallToServer(expr, path))
				{
					processParameters(ExpressionsHelper.CallToObjectName(expr.ExprValue), null, expr.Parameters.Parameter, true);
                    foreach (var callParm in expr.Parameters.Parameter)
                    {
                        apply(callParm, path);
                    }
                    return true; // do not navigate children
				}
			}
			else if (o is ICallStatement)
			{
				ICallStatement s = o as ICallStatement;

				// Backslashes in the call name become dots, e.g. Module\Proc becomes Module.Proc.
				// Without both a call name and a parameter list nothing is normalized, but
				// existing arguments are still visited, and true is returned either way.
				if (s.Call != null && s.Parameters != null)
				{
					processParameters(s.Call.Replace("\\", "."), s.InstanceComponent, s.Parameters.Parameter, false);
				}
				if (s.Parameters != null)
				{
					foreach (var callParm in s.Parameters.Parameter)
					{
						apply(callParm, path);
					}
				}
				return true; // Do not navigate children
            }
            return false;
		}

		private void processParameters(string objName, string instance, List<CallParameter> parameters, bool objReturnsValue)
		{
            // When the object is not found, the arguments stay exactly as written.
            AppProc procAppData = MainServices.AppDataManager.GetKBObject(objName, instance);
			if (procAppData != null)
			{
				normalizeParameters(procAppData, parameters);
			}
		}

		private void normalizeParameters(AppProc procAppData, List<CallParameter> parameters)
		{
			// After balancing, the argument count equals P's count, so ElementAtOrDefault never
			// reads past the end of P.
			balanceParameters(procAppData, parameters);
            int i = 0;
            foreach (CallParameter cp in parameters)
			{
				AppPRocParameter parmDef = procAppData.P.ElementAtOrDefault(i);

                // The expression is fixed before the type because fixParameterType can fall back
                // to cp.Expression.ExprDataType.
                fixParameterExpression(cp, parmDef);

				fixParameterName(cp, parmDef);

				fixParameterType(cp, parmDef);

				++i;
			}
		}
		private void balanceParameters(AppProc procAppData, List<CallParameter> parameters)
		{
			// de more
			if (parameters.Count > procAppData.P.Count)
			{
				// Example: with 3 declared parameters and 5 arguments, RemoveRange(3, 2) drops the
				// last two.
				parameters.RemoveRange(procAppData.P.Count, parameters.Count - procAppData.P.Count);
			}
			//de less
			else if (parameters.Count < procAppData.P.Count)
			{
				// Example: with 3 declared parameters and 1 argument, placeholders named after the
				// 2nd and 3rd declarations are appended.
				for (int i = parameters.Count ; i < procAppData.P.Count; ++i)
				{
					AppPRocParameter parmDef = procAppData.P[i];
					// The other two arguments are null, so fixParameterExpression later supplies
					// this argument's expression from its declaration.
					parameters.Add(ExpressionsHelper.CreateCallParameter(parmDef.Name, null, null));
				}
			}

        }

		private void fixParameterExpression(CallParameter cp, AppPRocParameter parmDef)
		{
			// Only arguments lacking a typed expression are touched; an expression with ExprType
			// set is kept as is.
			if (cp.Expression == null || cp.Expression.ExprType == null)
			{
				if (cp.Value != null)
				{
					// Raw text in Value is parsed after name normalization, with variables
					// resolved through variablesManager.
					cp.Expression = ExpressionsParser.Parse(MetadataVariablesManager.NormalizeName(cp.Value), variablesManager);
				}
				else if (parmDef != null)
				{
                    // An unfilled out or inout parameter gets a component variable of the declared
                    // type, named with a "__" prefix (parameter Total gives __Total). The variable
                    // is bound to the argument so the call has a target to write to.
                    if (isOutputParameter(parmDef.M))
                    {
                        string variableName = $"__{parmDef.Name}";
                        GeneratorType variableType = GeneratorType.FromType(parmDef.Type, parmDef.TypeName, parmDef.Length, parmDef.Decimals, parmDef.IsCollection);
                        variablesManager.AddComponentVariable(variableName, variableType, false);
                        cp.Expression = ExpressionsHelper.CreateVariableExpression(variableName, variableType);
                    }
                    else
                    {
						// An unfilled input-only parameter gets a new value of the declared type.
						cp.Expression = ExpressionsHelper.CreateNewExpression(GeneratorType.FromType(parmDef.Type, parmDef.TypeName, parmDef.Length, parmDef.Decimals, parmDef.IsCollection));
					}

				}
			}
        }

		private void fixParameterName(CallParameter cp, AppPRocParameter parmDef)
		{
			if (parmDef != null)
				cp.Name = parmDef.Name;
		}

		private void fixParameterType(CallParameter cp, AppPRocParameter parmDef)
		{
			// Fix parameter type
			if (parmDef != null)
			{
				GeneratorType parmType = GeneratorType.FromType(parmDef.Type, parmDef.TypeName, parmDef.Length, parmDef.Decimals, parmDef.IsCollection);
                // When the declared type resolves to "Unknown", the type comes from the argument's
                // expression instead, which fixParameterExpression set earlier.
                cp.GeneratorType = parmType.Type == "Unknown" ? cp.Expression.ExprDataType : NormalizeTypes.NormalizeType(parmType).ToString();
			}
		}

		public static bool isCallToServer(GxObjectExpression exp, string path)
		{
			// A path ending in /Target means the object receives a method call, not a server call.
			// Only an ExprValue starting with the fixed GUID qualifies.
			return
				!path.EndsWith("/Target") && // Method invocations are processes as call to reference but are not
				exp.ExprValue != null &&
				exp.ExprValue.StartsWith("84a12160-f59b-4ad7-a683-ea4481ac23e9"); // Guid of the reference to server
		}

		/// <summary>
		/// Accepts both the short forms and PARM_INOUT; inout kinds count as input here and as
		/// output in isOutputParameter.
		/// </summary>
		public static bool isInputParameter(string accessor)
		{
			return accessor == "in" || accessor == "PARM_INOUT" || accessor == "inout";
		}

		public static bool isOutputParameter(string accessor)
		{
			return accessor == "out" || accessor == "PARM_INOUT" || accessor == "inout";
        }
	}
}
