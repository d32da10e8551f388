/*
 * Rewrites calls in a component definition into normalized call nodes for the code generator,
 * matching each call's arguments against the called procedure's declared parameters. At the root
 * path the visitor initializes the variables manager and records the component's endpoint service
 * list. Every submit or server call it rewrites is appended to that list, so the root must be
 * visited first. Submit commands become CallStatement nodes, server object expressions become
 * GxObjectCallExpression nodes, and existing call statements are normalized in place. In each case
 * NormalizeParameters fills in names, input and output lists and type conversions, and then every
 * parameter goes through apply.
 */
using SolneTo.SmartDevices.Extensions.Transform.PanelCalls;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;
using System.Linq;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	/// <summary>
	/// This class iterates over the component definition and normalize statements to be 
	/// consumed by the code generator. 
	/// </summary>
	public class PreparePanelCalls : MetadataVisitor
	{
		/// <summary>
		/// Endpoint service list of the root component; call statements created below are appended
		/// to it, so it is null until the root path has been visited.
		/// </summary>
		System.Collections.Generic.List<EndpointServiceDefinition> callToActions;
		/// <summary>
		/// Filled from the root component; NormalizeParameters parses parameter values against it
		/// and registers generated output variables in it.
		/// </summary>
		MetadataVariablesManager variablesManager = new MetadataVariablesManager();

		public PreparePanelCalls()
		{
			RegisterRules("*");
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			if (path == "/")
			{
				variablesManager.Initialize(this.RootNode as ComponentDefinition);
				ComponentDefinition component = o as ComponentDefinition;
				if (component != null)
				{
					this.callToActions = component.EndpointServices;
				}
			}
			// A command statement that is not a submit on an object expression skips the
			// object-expression branch and falls through to the ICallStatement check below.
			if (o is CommandExpressionStatement)
			{
				CommandExpressionStatement expStat = (o as CommandExpressionStatement);
				if (expStat.CommandExpression is MethodExpression)
				{
					MethodExpression commandExp = (expStat.CommandExpression as MethodExpression);
					if (commandExp.MethName == "submit" && commandExp.Target is GxObjectExpression)
					{
						GxObjectExpression expTarget = (commandExp.Target as GxObjectExpression);
						if (commandExp.Parameters.Parameter.Count > 0)
						{
							// The first submit argument is dropped; only the remaining arguments
							// become parameters of the new call.
							commandExp.Parameters.Parameter.RemoveAt(0);
						}
						
						CallStatement st = ExpressionsHelper.CreateCallStatement(ExpressionsHelper.CallToObjectName(expTarget.ExprValue), null, null, commandExp.Parameters);
						st.IsSubmit = true;

						ExpressionsHelper.AddCallStatement(callToActions, st);

						// Parameters are normalized only when the call name resolves to a
						// procedure; otherwise they stay as written.
						AppProc proc = Web.Generator.Services.MainServices.AppDataManager.GetKBObject(st.Call, null) as AppProc;
						if (proc != null)
							NormalizeParameters(proc, st.Parameters.Parameter, st.InputParameters.Parameter, st.OutputParameters.Parameter, st.ConvertFromServer, false);

						foreach (CallParameter p in st.Parameters.Parameter)
							apply(p, path);

						// The new submit statement is handed back through oOut in place of the
						// command statement.
						oOut = st;
						return true;
					}
				}
			}
			else if (o is GxObjectExpression)
			{
				GxObjectExpression exp = o as GxObjectExpression;
				if (IsCallToServer(exp))
				{
					GxObjectCallExpression newExp = new GxObjectCallExpression { ExprValue = ExpressionsHelper.CallToObjectName(exp.ExprValue), ExprDataType = exp.ExprDataType, Parameters = exp.Parameters };

					ExpressionsHelper.AddCallStatement(callToActions, ExpressionsHelper.CreateCallStatement(newExp.ExprValue, null, null, newExp.Parameters));

					AppProc proc = Web.Generator.Services.MainServices.AppDataManager.GetKBObject(newExp.ExprValue, null) as AppProc;
					if (proc != null)
						NormalizeParameters(proc, newExp.Parameters.Parameter, newExp.InputParameters.Parameter, newExp.OutputParameters.Parameter, newExp.ConvertFromServer, true);

					// A return value is flagged when output parameters were collected or the
					// procedure's last declared parameter is not null; its name is taken from that
					// last parameter.
					if (newExp.OutputParameters.Parameter.Count > 0 || (proc != null && proc.P.Last() != null))
					{
						newExp.HasReturnParameters = true;
						newExp.ReturnParameterName = proc.P.Last()?.Name;
					}
					foreach (CallParameter p in newExp.Parameters.Parameter)
						apply(p, path);

					oOut = newExp;
					return true;
				}
			}
			if (o is ICallStatement)
			{
				ICallStatement callStat = o as ICallStatement;
				if (callStat.Call != null && callStat.Parameters!=null)
				{
					// Backslash separators become dots before lookup, so "Module\Proc" is looked
					// up as "Module.Proc".
					callStat.Call = callStat.Call.Replace("\\", ".");
					AppProc proc = Web.Generator.Services.MainServices.AppDataManager.GetKBObject(callStat.Call, callStat.InstanceComponent) as AppProc;
					if (proc != null)
						NormalizeParameters(proc, callStat.Parameters.Parameter, callStat.InputParameters.Parameter, callStat.OutputParameters.Parameter, callStat.ConvertFromServer, false);
				}
				if (callStat.Parameters != null)
					foreach (CallParameter p in callStat.Parameters.Parameter)
						apply(p, path);
					
				// Every ICallStatement reports true, whether or not its name resolved to a
				// procedure.
				return true;
			}
			return false;
		}
		/// <summary>
		/// Makes the argument list match the procedure's declared parameters by position. It trims
		/// or pads the list, gives each argument an expression, name and type, and sorts arguments
		/// by mode into the input and output lists and the server-conversion list.
		/// </summary>
		void NormalizeParameters(AppProc procAppData,System.Collections.Generic.List<CallParameter> parameters, System.Collections.Generic.List<CallParameter> inputParameters, System.Collections.Generic.List<CallParameter> outputParameters, System.Collections.Generic.List<ParameterTypeConversion> convertFromServer, bool returnsValue)
		{
			// For example, with three declared parameters and returnsValue true, count is 2: four
			// arguments are cut to two, and a single argument gets one default named after P[1].
			int count = returnsValue ? procAppData.P.Count - 1 : procAppData.P.Count;
			if (parameters.Count > count)
			{
				// Remove extra parameters
				parameters.RemoveRange(count, parameters.Count - count);
			}
			else if (parameters.Count < count)
			{
				//Set default params
				for (int i = parameters.Count; i < count; i++)
				{
					AppPRocParameter param = procAppData.P[i];
					parameters.Add(ExpressionsHelper.CreateCallParameter(param.Name, null, null));
				}
			}
			int index = 0;
			foreach (CallParameter p in parameters)
			{
				// Arguments that already have a typed expression keep it; only missing or untyped
				// ones are filled.
				if (p.Expression == null || p.Expression.ExprType == null)
				{
					if (p.Value != null)
					{
						// A textual value is parsed as an expression after name normalization, so
						// it can refer to component variables.
						p.Expression = ExpressionsParser.Parse(MetadataVariablesManager.NormalizeName(p.Value), variablesManager);
					}
					else
					{
						// DEFAULT VALUES
						AppPRocParameter parameter = procAppData.P.ElementAtOrDefault(index);
						if (isOutputParameter(parameter.M))
						{
							// A missing output argument gets a fresh component variable named
							// after the parameter, such as "__Total" for "Total", to receive the
							// value.
							string autoName = string.Format("__{0}", parameter.Name);
							GeneratorType gt = GeneratorType.FromType(parameter.Type, parameter.TypeName, parameter.Length, parameter.Decimals, parameter.IsCollection);
							variablesManager.AddComponentVariable(autoName, gt, false);
							p.Expression = ExpressionsHelper.CreateVariableExpression(autoName, gt);
						}
						else
							p.Expression = ExpressionsHelper.CreateNewExpression(GeneratorType.FromType(parameter.Type, parameter.TypeName, parameter.Length, parameter.Decimals, parameter.IsCollection), new CallParameters());
					}
				}
				if (count <= index)
					break;
				// Names and modes come from the declared parameter at the same position, not from
				// the caller's own names.
				p.Name = procAppData.P.ElementAtOrDefault(index).Name;
				p.GeneratorType = p.Expression.ExprDataType;
				if (isInputParameter(procAppData.P.ElementAtOrDefault(index).M))
				{
					inputParameters.Add(p);
				}
				if (isOutputParameter(procAppData.P.ElementAtOrDefault(index).M))
				{
					// Only arguments that can be assigned to (properties, variables and
					// attributes) are registered as outputs or given conversions.
					if (p.Expression.ExprType == "property" || p.Expression.ExprType == "variable" || p.Expression.ExprType == "attribute")
					{
						GeneratorType gt = GeneratorType.FromType(p.GeneratorType);
						if (gt.Type == "COLLECTION")
						{
							// The item type of a collection is its first generator type parameter;
							// only SDT item types need conversion.
							string collType = gt.Parameters[0].ToString();
							if (GeneratorType.FromType(collType).Type.StartsWith("SDT/"))
							{
								// The component receives a collection of SDTs with "server types",
								// we need to "convert the type to client type" before assigning it to the component property/variable.
								convertFromServer.Add(new ParameterTypeConversion { Name = p.Name, GeneratorType = collType, IsCollection = true });
							}
						}
						else if (gt.Type.StartsWith("SDT/"))
						{
							// The component receives an SDT with "server type",
							// we need to "convert the type to client type" before assigning it to the component property/variable.
							convertFromServer.Add(new ParameterTypeConversion { Name = p.Name, GeneratorType = gt.ToString(), IsCollection = false });
						}
						else if (gt.Type == "Date")
						{
							// The component receives an date with "server type",
							// we need to "convert the type to client type" before assigning it to the component property/variable.
							convertFromServer.Add(new ParameterTypeConversion { Name = p.Name, GeneratorType = gt.ToString(), IsCollection = false });
						}
						else if (gt.Type == "DateTime")
						{
							// The component receives an datetime with "server type",
							// we need to "convert the type to client type" before assigning it to the component property/variable.
							convertFromServer.Add(new ParameterTypeConversion { Name = p.Name, GeneratorType = gt.ToString(), IsCollection = false });
						}
						// Server-call expressions pass a non-null list here too, so this check
						// only guards callers that supply none.
						if (outputParameters != null)
						{
							outputParameters.Add(p);
						}
					}
				}
				index++;
			}
		}

		bool IsCallToServer(GxObjectExpression exp)
		{
			// Only object expressions whose value begins with this fixed prefix count as server
			// calls; a null value never matches.
			return exp.ExprValue != null && exp.ExprValue.StartsWith("84a12160-f59b-4ad7-a683-ea4481ac23e9");
		}

		bool isInputParameter(string accessor)
		{
			// "inout" and "PARM_INOUT" satisfy both this check and isOutputParameter, so such
			// arguments land in both lists.
			return accessor == "in" || accessor == "PARM_INOUT" || accessor == "inout";
		}
		bool isOutputParameter(string accessor)
		{
			return accessor == "out" || accessor == "PARM_INOUT" || accessor == "inout";
		}
	}
}
