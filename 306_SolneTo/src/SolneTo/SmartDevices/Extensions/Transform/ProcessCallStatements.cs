/*
 * Rewrites call statements in component metadata into the call kinds a later generation step
 * expects. Visitor runs on each node. At the root it records the normalized action names. At each
 * component it takes the endpoint service list. At each panel with parameters it keeps that
 * panel's out and inout parameters. At an Actions node it hands every action's statements to
 * processCallStatements. processCallStatements sorts each call by its Call prefix and other fields
 * into a call type and fills in target names and routes. It also recurses into nested statements
 * and drops null entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using SolneTo.SmartDevices.Extensions.Types;
using SolneTo.SmartDevices.Extensions.Transform.Actions;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ProcessCallStatements : MetadataVisitor
	{
		/// <summary>
		/// Replaced on each visit of a PanelDefinition that has parameters; the Return branch reads
		/// it to add those parameters to the call.
		/// </summary>
		List<ParameterDeclaration> panelOutputParameters = new List<ParameterDeclaration>();
		/// <summary>
		/// Initialized from the root component at path "/"; the Return branch asks it for the
		/// expression bound to each output parameter name.
		/// </summary>
		MetadataVariablesManager variablesManager = new MetadataVariablesManager();
		/// <summary>
		/// Normalized action names from the root component, filled once at "/"; used to restore the
		/// declared casing of a "Do" action target.
		/// </summary>
		List<string> actionNames = new List<string>();

		/// <summary>
		/// Overwritten by each visited ComponentDefinition; server calls are registered into this
		/// list through ExpressionsHelper.AddCallStatement.
		/// </summary>
		List<EndpointServiceDefinition> endpointServices = new List<EndpointServiceDefinition>();

		/// <summary>
		/// oOut is always the incoming node unchanged; the method returns true only after an
		/// Actions node is processed, false for a panel node, and otherwise whatever stop holds.
		/// </summary>
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			bool stop = false;

			// Create list of action names for use during processCallStatements:
			if (path == "/")
			{
				// RootNode is cast to ComponentDefinition without a check, so the root must be a
				// component for this step to work.
				variablesManager.Initialize(RootNode as ComponentDefinition);
				foreach (ActionDefinitionBase act in (RootNode as ComponentDefinition).Actions.Action)
				{
					actionNames.Add(ExpressionsHelper.NormalizeActionName(act.Name));
				}
			}

			if (o is ComponentDefinition)
			{
				// Captured here so the Actions branch below passes the current component's
				// services into processCallStatements.
				endpointServices = (o as ComponentDefinition).EndpointServices;
			}

			// Out/InOut parameters:
			if (o is PanelDefinition && (o as PanelDefinition).Parameters != null)
			{
				// Returns early, so a panel node never reaches the Actions or Prompt handling in
				// the same visit.
				PanelDefinition panel = o as PanelDefinition;
				// Accessor is compared in lower case, so "Out", "OUT" and "InOut" all match; the
				// result replaces any list kept from a previous panel.
				panelOutputParameters = panel.Parameters.Parameter.FindAll(p => p.Accessor.ToLower() == "out" || p.Accessor.ToLower() == "inout").ToList();
				return false;
			}

			// Process call statements in actions:
			if (path.EndsWith("Actions"))
			{
				ActionDefinitions actions = o as ActionDefinitions;
				// Iterate over actions and find any call statement references:
				if (actions != null && actions.Action != null)
				{
					foreach (ICompositeAction act in actions.Action)
					{
						// Only the action's Components.Action statements are rewritten; the
						// returned list has its null entries removed.
						act.Components.Action = processCallStatements(act.Components.Action, endpointServices);
					}
					// Discards null actions left in the collection after processing.
					actions.Action = actions.Action.Where(a => a != null).ToList();
				}
				// Set even when the node is not an ActionDefinitions or has no actions, since only
				// the path suffix is tested.
				stop = true;
			}

			// Fix Prompt level properties:
			if (o is PromptDefinition)
			{
				(o as PromptDefinition).Call =
					callToName((o as PromptDefinition).Call, "Level_Detail");

				(o as PromptDefinition).TargetRoute =
					TypesManager.TypeToPath((o as PromptDefinition).Call);
			}

			// A PromptDefinition sets no flag, so it returns false unless the path also ended in
			// "Actions".
			return stop;
		}

		/// <summary>
		/// Transformation of Call statements for C# coded sources.
		/// </summary>
		private List<Statement> processCallStatements(List<Statement> statements, params object[] parameters)
		{
			// The statement list is the first argument, and the endpoint service list must come in
			// parameters[0]; the recursive call through ExpressionsHelper.ProcessContent passes it
			// the same way.
			if (parameters.Length < 1)
			{
				throw new Exception("Missing endpointServices in call to processCallStatements.");
			}
			List<EndpointServiceDefinition> endpointServices = parameters[0] as List<EndpointServiceDefinition>;
			// Indexes are used instead of foreach because some branches replace statements[i] with
			// a new statement.
			for (int i = 0; i < statements.Count; i++)
			{
				if (statements[i] != null)
				{
					// The branches below are tested in order, and that order matters. The Interop
					// link checks and the "SD.Actions" checks use names that also begin with the
					// EXO prefix, so they must come before isEXOCall. A panel call carrying BcMode
					// is taken by the panel branch before isBCAction.
					if (statements[i] is CallStatement)
					{
						CallStatement callSt = statements[i] as CallStatement;

						// Parameters:
						processCallToBcVariable(callSt);

						// Panel calls become navigation, and a BC mode adds a Mode parameter. For
						// example, BcMode "Insert()" gives mode "insert", adds Mode "INS", and
						// switches to "navigate_bc" when a BC variable was found.
						if (isCallToSDPanel(callSt))
						{
							callSt.CallType = "navigate";
							callSt.Call = callToName(callSt.Call, callSt.InstanceComponent);

							// BC Data Transactions
							if (callSt.BcMode != null)
							{
								string mode = callSt.BcMode.Replace("()", "").ToLower();
								if (mode == "insert")
								{
									addModeParameter(callSt, "INS");
									if (!string.IsNullOrEmpty(callSt.BcVariable))
									{
										callSt.CallType = "navigate_bc";
										callSt.BcVariable = MetadataVariablesManager.ToBCInstanceVariable(MetadataVariablesManager.NormalizeName(callSt.BcVariable));
									}
								}
								else if (mode == "update")
								{
									addModeParameter(callSt, "UPD");
								}
								else if (mode == "delete")
								{
									addModeParameter(callSt, "DLT");
								}
							}
						}
						else if (isLinkCallToSDPanel(callSt))
						{
							// The link call is rebuilt as a "link" method on the self "nvg"
							// property. Its first parameter is then replaced by a string named
							// "_target" holding the called object's name.
							statements[i] = (Statement) ExpressionsHelper.CreateMethodStatement(
								ExpressionsHelper.CreatePropertyExpression(
									"nvg", GeneratorType.FromType("CompositeService"), ExpressionsHelper.CreateSelfExpression()),
								"link", callSt.Parameters);
							
							// isLinkCallToSDPanel has already checked that this cast succeeds.
							GxObjectExpression val = callSt.Parameters.Parameter[0].Expression as GxObjectExpression;
							callSt.Parameters.Parameter[0] = ExpressionsHelper.CreateCallParameter("_target", "",
								ExpressionsHelper.CreateStringExpression(
									ExpressionsHelper.CallToObjectName(val.ExprValue), false));
							
							// Call parameter datatype again:
							foreach (CallParameter parm in callSt.Parameters.Parameter)
							{
								// Every remaining parameter is retyped as varchar(40).
								parm.GeneratorType = GeneratorType.FromType("varchar", 40, 0).ToString();
							}
						}
						else if (isLinkToURL(callSt))
						{
							// A URL link keeps only the first parameter's expression as the
							// argument to "link".
							statements[i] = (Statement) ExpressionsHelper.CreateMethodStatement(
								ExpressionsHelper.CreatePropertyExpression(
									"nvg", GeneratorType.FromType("CompositeNavigation"), ExpressionsHelper.CreateSelfExpression()),
								"link", ExpressionsHelper.CreateCallParameters(callSt.Parameters.Parameter[0].Expression));

							// Call parameter datatype again:
							foreach (CallParameter parm in callSt.Parameters.Parameter)
							{
								parm.GeneratorType = GeneratorType.FromType("varchar", 40, 0).ToString();
							}
						}
						else if (isCallToWebPanel(callSt))
						{
							callSt.CallType = "redirect";
							callSt.Call = callToName(callSt.Call, callSt.InstanceComponent);
						}
						else if (isBCAction(callSt))
						{
							callSt.CallType = "bc";
							callSt.BcMode = TypesHelper.ToCamel(callSt.BcMode).Replace("()", "");
							callSt.BcVariable = MetadataVariablesManager.ToBCInstanceVariable(MetadataVariablesManager.NormalizeName(callSt.BcVariable));
						}
						else if (isSDAction(callSt) && callSt.ExoMethod == "Do")
						{
							callSt.CallType = "self";
							callSt.Call = ExpressionsHelper.NormalizeActionName(
								ExpressionsHelper.UnquoteString(callSt.Parameters.Parameter[0].Value));
							callSt.Parameters.Parameter.Clear();
							// Find action on component case-insensitive:
							string actionName = actionNames.Find(n => n.ToLower() == callSt.Call.ToLower());
							if (actionName != null)
							{
								callSt.Call = actionName;
							}
						}
						else if (isSDAction(callSt) && callSt.ExoMethod == "Return")
						{
							// Each panel output parameter that the variables manager can resolve
							// is added to both Parameters and InputParameters under its normalized
							// name. Unresolved names are skipped.
							callSt.CallType = "sd";
							// Assign output variables as parameters for Do action:
							foreach (ParameterDeclaration param in panelOutputParameters)
							{
								string normalizedOut = MetadataVariablesManager.NormalizeName(param.Name);
								Expression expression; GeneratorType gxType;
								if (variablesManager.GetEntityItemExpression(normalizedOut, 
									out expression, out gxType))
								{
									callSt.Parameters.Parameter.Add(
										ExpressionsHelper.CreateCallParameter(
											normalizedOut, 
											normalizedOut, 
											expression
											)
										);
									callSt.InputParameters.Parameter.Add(
										ExpressionsHelper.CreateCallParameter(
											normalizedOut, 
											normalizedOut, 
											expression)
										);
								}
							}
						}
						else if (isSDAction(callSt))
						{
							callSt.CallType = "sd";
						}

						else if (isEXOCall(callSt))
						{
							// The CallStatement is replaced by a static method call or an
							// assignment built in callToStaticMethod.
							statements[i] = callToStaticMethod(callSt);
						}

						// DynamicCall - CallCodeBlock or Call "&Objects(...)":
						else if (isDynamicCall(callSt))
						{
							callSt.CallType = "dynamic";
							callSt.Call = ExpressionsHelper.CallToObjectName(callSt.Call);

							// Objects(...) name:
							if (callSt.Call.StartsWith("Objects_"))
							{
								// Drops the first nine characters and the last one. For example, a
								// 20-character name yields the 10 characters at indexes 9 through
								// 18; that text is then sent as a string first argument to
								// "dynamicCall".
								string objToCall = callSt.Call.Substring(9, callSt.Call.Length - 9 - 1);
								callSt.Parameters.Parameter.Insert(0, ExpressionsHelper.CreateCallParameter(null, objToCall,
									ExpressionsHelper.CreateStringExpression(objToCall)));
								callSt.Call = "dynamicCall";
							}
							// NSS name:
							else
							{
								// The original first argument is wrapped in nvg.urlConvert(...)
								// and inserted at index 0, and RemoveAt(1) removes the now-shifted
								// original.
								callSt.Parameters.Parameter.Insert(0,
									ExpressionsHelper.CreateCallParameter("", "",
									ExpressionsHelper.CreateMethodExpression(
										ExpressionsHelper.CreatePropertyExpression(
											"nvg", GeneratorType.FromType("CompositeService"), ExpressionsHelper.CreateSelfExpression()
											),
										"urlConvert", GeneratorType.FromType("VarChar", 40, 0),
										ExpressionsHelper.CreateCallParameters(
											callSt.Parameters.Parameter[0].Expression)
										)));
								callSt.Parameters.Parameter.RemoveAt(1);
							}

							// Call parameter datatype again:
							foreach (CallParameter parm in callSt.Parameters.Parameter)
							{
								parm.GeneratorType = GeneratorType.FromType("varchar", 40, 0).ToString();
							}
						}

						// Other calls
						else if (callSt.Call != null)
						{
							callSt.CallType = "server";

							if (isDataProviderCall(callSt.Call))
							{
								callSt.CallMode = "dataprovider";
								// Data provider calls expect at least one output parameter; the
								// first one loses its name.
								callSt.OutputParameters.Parameter[0].Name = null;
							}
							else
							{
								callSt.CallMode = "proc";
							}
							callSt.Call = callToName(callSt.Call, callSt.InstanceComponent);
							callSt.TargetName = TypesManager.TypeToObjectName(callSt.Call);
							callSt.TargetRoute = TypesManager.TypeToPath(callSt.Call);
							callSt.TargetObject = TypesManager.ObjectName(callSt.Call);
							callSt.TargetModule = TypesManager.ModuleList(callSt.Call);
							// Only "server" calls are recorded in the component's endpoint
							// services.
							ExpressionsHelper.AddCallStatement((List<EndpointServiceDefinition>) endpointServices, callSt);
						}

						// This branch also runs for statements replaced by link or static calls,
						// still on the old callSt. Server calls skip it because they already use
						// TypeToPath rather than TypeToRoute.
						if (callSt.CallType != "server")
						{
							callSt.TargetName = TypesManager.TypeToObjectName(callSt.Call);
							callSt.TargetRoute = TypesManager.TypeToRoute(callSt.Call);
							callSt.TargetObject = TypesManager.ObjectName(callSt.Call);
							callSt.TargetModule = TypesManager.ModuleList(callSt.Call);
						}
					}
					else if (statements[i] is CallOptionStatement)
					{
						CallOptionStatement callSt = statements[i] as CallOptionStatement;
						callSt.OptionTarget = callToName(callSt.OptionTarget, "");
						callSt.TargetRoute = TypesManager.TypeToRoute(callSt.OptionTarget);
					}

					// Call recursively for child statements
					ExpressionsHelper.ProcessContent(statements[i], processCallStatements, endpointServices);
				}
			}
			// A new list without nulls is returned, so callers must store the result.
			return statements.Where(a => a != null).ToList();
		}

		/// <summary>
		/// Parameters whose type starts with "BC/DATA/" are taken out of the list. Their value goes
		/// to BcVariable; if several are present, the last one wins.
		/// </summary>
		private void processCallToBcVariable(CallStatement callSt)
		{
			if (callSt.Parameters == null) return;
			List<CallParameter> callStParameters = new List<CallParameter>();
			foreach (CallParameter p in callSt.Parameters.Parameter)
			{
				GeneratorType gt = GeneratorType.FromType(p.GeneratorType);
				// BCInstance Variable processed as a parameter by the engine
				if (gt.Type.StartsWith("BC/DATA/"))
				{
					callSt.BcVariable = p.Value;
					continue;
				}
				callStParameters.Add(p);
			}
			callSt.Parameters.Parameter = callStParameters;
		}

		private bool isDataProviderCall(string call)
		{
			return call.StartsWith("2a9e9aba-d2de-4801-ae7f-5e3819222daf-");
		}
		/// <summary>
		/// With a typed AssignExpression, the result is "target = Type.Method(params)" typed from
		/// the target's ExprDataType; otherwise it is a bare method statement that also carries
		/// IsEvent.
		/// </summary>
		private Statement callToStaticMethod(CallStatement callSt)
		{
			Expression expr = null;
			if (callSt.AssignExpression != null && callSt.AssignExpression.ExprType != null)
			{
				expr = callSt.AssignExpression;
				GeneratorType type = GeneratorType.FromType(callSt.AssignExpression.ExprType);
			}

			// Set "Expression" of every input parameter depending on their type
			
			foreach (CallParameter callStParam in callSt.Parameters.Parameter)
			{
				// If the type was not defined during first parsing, we need to define it
				if (callStParam.Expression.ExprType == null)
				{
					// Values starting with a quote or !" become varchar(40) string expressions
					// that keep the raw text, quotes included; all other untyped values become
					// constants.
					if (callStParam.Value.StartsWith("!\"") || callStParam.Value.StartsWith("\""))  // String literal
						callStParam.Expression = new StringExpression
						{
							ExprType = "string",
							ExprDataType = GeneratorType.FromType("varchar", 40, 0).ToString(),
							ExprValue = callStParam.Value
						};
					else // Constant
					{
						callStParam.Expression = ExpressionsHelper.CreateConstantExpression(callStParam.Value);
					}
				}
			}
			// The type named by the called object becomes the static receiver.
			DatatypeExpression expr2 = ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType(ExpressionsHelper.CallToObjectName(callSt.Call)));

			Statement st;
			if (expr == null)
			{
				st = ExpressionsHelper.CreateMethodStatement(
					expr2,
					callSt.ExoMethod,
					callSt.Parameters, callSt.IsEvent);
			}
			else
			{
				st = ExpressionsHelper.CreateAssignStatement(
					expr,
					ExpressionsHelper.CreateMethodExpression(
						expr2,
						callSt.ExoMethod,
						GeneratorType.FromType(expr.ExprDataType),
						callSt.Parameters)
					);
			}
			return st;
		}
		private bool isCallToSDPanel(CallStatement act)
		{
			// Each of these checks compares Call against fixed prefixes or exact values; a null
			// Call never matches.
			return act.Call != null &&
				(act.Call.StartsWith("d82625fd-5892-40b0-99c9-5c8559c197fc") ||
				act.Call.StartsWith("9bdcc055-174e-4af6-96cb-a2ceef6c5f09") ||
				act.Call.StartsWith("15cf49b5-fc38-4899-91b5-395d02d79889"));
		}
		private bool isCallToWebPanel(CallStatement act)
		{
			return act.Call != null && act.Call.StartsWith("c9584656-94b6-4ccd-890f-332d11fc2c25");
		}
		private bool isSDAction(CallStatement act)
		{
			return act.Call != null && act.Call.StartsWith("c163e562-42c6-4158-ad83-5b21a14cf30e-EldeRen.SD.Actions");
		}
		private bool isEXOCall(CallStatement act)
		{
			return act.Call != null && act.Call.StartsWith("c163e562-42c6-4158-ad83-5b21a14cf30e-");
		}
		private bool isDynamicCall(CallStatement act)
		{
			return act.Call != null && (act.Call == "00000000-0000-0000-0000-000000000000-Call" || act.Call.StartsWith("497c0353-2904-4b7e-8711-d0ca41ac4460-Objects"));
		}
		private bool isBCAction(CallStatement act)
		{
			// Matches any call with a BcMode, whatever its target.
			return act.BcMode != null;
		}
		private bool isLinkCallToSDPanel(CallStatement act)
		{
			// This check and isLinkToURL differ only in whether the first parameter is a
			// GxObjectExpression, so a link call matches at most one of them.
			return act.Call != null && act.Call == "c163e562-42c6-4158-ad83-5b21a14cf30e-EldeRen.SD.Interop" && act.Command == "link" && 
				act.Parameters.Parameter.Count >= 1 && act.Parameters.Parameter[0].Expression is GxObjectExpression;
		}
		private bool isLinkToURL(CallStatement act)
		{
			return act.Call != null && act.Call == "c163e562-42c6-4158-ad83-5b21a14cf30e-EldeRen.SD.Interop" && act.Command == "link" && 
				act.Parameters.Parameter.Count >= 1 && !(act.Parameters.Parameter[0].Expression is GxObjectExpression);
		}
		private void addModeParameter(CallStatement call, string modeValue)
		{
			if (call.Parameters == null) call.Parameters = new CallParameters();
			// A Mode parameter already on the call is left unchanged, so the mode is never added
			// twice.
			if (call.Parameters.Parameter.Find(p => p.Name == "Mode") == null)
			{
				call.Parameters.Parameter.Add(ExpressionsHelper.CreateCallParameter("Mode",
					 modeValue, ExpressionsHelper.CreateStringExpression(modeValue, false)));
			}
		}

		/// <summary>
		/// The object name is taken from the call first and then combined with the instance
		/// component name.
		/// </summary>
		private static string callToName(string name, string instance)
		{
			return Helper.CallToName(ExpressionsHelper.CallToObjectName(name), instance);
		}
	}

}
