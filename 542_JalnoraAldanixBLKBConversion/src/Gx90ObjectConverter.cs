using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Common.Exceptions;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;


using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.BL.KBConversion.Resources;

namespace Jalnora.Aldanix.BL.KBConversion
{
	public static class Gx90ObjectConverter
	{
		/// <summary>
		/// Converts one object only when it declares at least one workflow90 variable; returns
		/// false only when an exception was caught and logged, so unaffected objects count as
		/// success.
		/// </summary>
		public static bool Convert(Gx90WorkflowRuntimeObjectsSet wfObjectsSet, Gx90WapiInfo wapiInfo, KBObject app)
		{
			DateTime processVarsStartTime = DateTime.Now;
			bool retVal = true;
			VariablesPart varsPart;
			RulesPart rulesPart;
			ISource sourcePart;

			// sourcePart stays null for object types other than transactions, web panels, work
			// panels and procedures, and rulesPart is used without a null check, so only those
			// types are expected here.
			GetGxObjectParts(app, out varsPart, out rulesPart, out sourcePart);

			if (HasWorkflow90Variables(wapiInfo, varsPart))
			{
				string typeDesc = app.GetType().Name;
				if (app.TypeDescriptor != null)
					typeDesc = app.TypeDescriptor.Description;

				CommonServices.Output.AddText(String.Format(Resources.Messages.ConvertingWorkflowObject, typeDesc, app.Name));

				try
				{
					VariablesHelper varsHelper = new VariablesHelper(varsPart);
					SourceCodeHelper rulesHelper = new SourceCodeHelper(rulesPart.Source);
					SourceCodeHelper srcHelper = new SourceCodeHelper(sourcePart.Source);
					// The cast assumes every converted object is callable; only the first
					// signature's parameters are collected.
					IList<Parameter> parameters = GetParameters((ICallableObject)app);

					//Procesa las variables de workflow90 standard var in
					RenameStandardVariables(varsHelper, parameters, rulesHelper, srcHelper);

					if ((app is WebPanel) || (app is Transaction))
					{
						//Procesa las variables de workflow90 standard var in
						if (HasWorkflowSignature(parameters))
						{
							//Procesa las variables de workflow90 workflow standard var in
							InitializeWorkflowVariablesAtStartEvent(varsHelper, parameters, srcHelper);
							// The parm rule is rewritten only for web panels and transactions
							// whose first three parameters have the workflow signature.
							ParmRuleReplacer parmRuleReplacer = new ParmRuleReplacer();
							parmRuleReplacer.SourceCodeHelper = rulesHelper;
							parmRuleReplacer.Replace();
						}
					}

					//Reemplaza todas las ocurrencias de .Value por .NumericValue en visitas directas e indirectas
					AppDataValueReplacer appDataValueReplacer = new AppDataValueReplacer();
					appDataValueReplacer.WapiInfo = wapiInfo;
					appDataValueReplacer.VarsHelper = varsHelper;
					appDataValueReplacer.SourceCodeHelper = srcHelper;
					appDataValueReplacer.Replace();
					//Reemplaza los metodos no soportados en SD por lo soportados en GH
					MethodsReplacer methodsReplacer = new MethodsReplacer();
					methodsReplacer.WapiInfo = wapiInfo;
					methodsReplacer.VarsHelper = varsHelper;
					methodsReplacer.SourceCodeHelper = srcHelper;
					methodsReplacer.Replace();

					//Reemplaza los assignments a las colecciones
					CollectionsAssignmentReplacer collAssignmentReplacer = new CollectionsAssignmentReplacer();
					collAssignmentReplacer.WapiInfo = wapiInfo;
					collAssignmentReplacer.VarsHelper = varsHelper;
					collAssignmentReplacer.SourceCodeHelper = srcHelper;
					collAssignmentReplacer.Replace();

					//Reemplaza los accesos directo de lenght de las colecciones
					CollectionsLengthPropReplacer lengthPropReplacer = new CollectionsLengthPropReplacer();
					lengthPropReplacer.WapiInfo = wapiInfo;
					lengthPropReplacer.VarsHelper = varsHelper;
					lengthPropReplacer.SourceCodeHelper = srcHelper;
					// Feeds the collections found by the assignment replacer, so the length
					// replacer must run after it.
					lengthPropReplacer.Collections = collAssignmentReplacer.Collections;
					lengthPropReplacer.CollectionsAssignInfo = collAssignmentReplacer.CollectionsAssignInfo;
					lengthPropReplacer.Replace();

					//Reemplaza los domains con seudoenum por un enum
					UnsupportedEnumDomainsReplacer enumDomainsRep = new UnsupportedEnumDomainsReplacer();
					enumDomainsRep.WapiInfo = wapiInfo;
					enumDomainsRep.VarsHelper = varsHelper;
					enumDomainsRep.SourceCodeHelper = srcHelper;
					enumDomainsRep.Replace();

					//Reemplaza las propiedades no soportadas por las sorportadas (get)
					UnsupportedGetPropsReplacer unsGetPropsRep = new UnsupportedGetPropsReplacer();
					unsGetPropsRep.WapiInfo = wapiInfo;
					unsGetPropsRep.VarsHelper = varsHelper;
					unsGetPropsRep.SourceCodeHelper = srcHelper;
					unsGetPropsRep.Replace();

					//Reemplaza las propiedades no soportadas por las sorportadas (get)
					UnsupportedGetPropsReplacer2 unsGetPropsRep2 = new UnsupportedGetPropsReplacer2();
					unsGetPropsRep2.WapiInfo = wapiInfo;
					unsGetPropsRep2.VarsHelper = varsHelper;
					unsGetPropsRep2.SourceCodeHelper = srcHelper;
					unsGetPropsRep2.Replace();

					//Reemplaza las propiedades no soportadas por las sorportadas (set)
					UnsupportedSetPropsReplacer unsSetPropsRep = new UnsupportedSetPropsReplacer();
					unsSetPropsRep.WapiInfo = wapiInfo;
					unsSetPropsRep.VarsHelper = varsHelper;
					unsSetPropsRep.SourceCodeHelper = srcHelper;
					unsSetPropsRep.Replace();

					//Reemplaza los metodos no soportados por los sorportadas
					UnsupportedMethodsReplacer unsMethodsRep = new UnsupportedMethodsReplacer();
					unsMethodsRep.WapiInfo = wapiInfo;
					unsMethodsRep.VarsHelper = varsHelper;
					unsMethodsRep.SourceCodeHelper = srcHelper;
					unsMethodsRep.Replace();

					// The timings computed here and below are never reported or used.
					TimeSpan elapsedCodeReplace = DateTime.Now.Subtract(processVarsStartTime);
					double codeReplaceTime = elapsedCodeReplace.TotalMilliseconds;

					//Procesa las variables de workflow90
					DateTime processVarsCodeStartTime = DateTime.Now;
					// Variables are retyped only after all text replacers ran, because the
					// replacers recognise workflow90 variables by their old type id.
					ProcessVariables(wfObjectsSet, wapiInfo, app.Model, varsHelper);

					// The rewritten text is written back to the parts only after every replacer
					// has run; nothing is persisted until Save.
					rulesPart.Source = rulesHelper.SourceCode;
					sourcePart.Source = srcHelper.SourceCode;

					TimeSpan elapsedVarsProcess = DateTime.Now.Subtract(processVarsCodeStartTime);
					double varsProcessTime = elapsedVarsProcess.TotalMilliseconds;

					app.Save();
					CommonServices.Output.AddLine(Resources.Messages.Success);
				}
				catch (Exception excp)
				{
					retVal = false;
					ExceptionManager.LogException(excp);
					CommonServices.Output.AddLine(Resources.Messages.Failed);
					CommonServices.Output.AddErrorLine(String.Format(Resources.Messages.ErrorConvertingWorkflowObject, app.Name));
					CommonServices.Output.AddErrorLine(excp.Message);

					// Validation errors list their individual messages; any other exception prints
					// its stack trace instead.
					var validationEx = excp as Jalnora.Common.Diagnostics.ValidationException;
					if (validationEx != null)
					{
						foreach (Jalnora.Common.Diagnostics.BaseMessage msg in validationEx.Output)
							CommonServices.Output.AddErrorLine(msg.Text);
					}
					else
					{
						CommonServices.Output.AddErrorLine(excp.StackTrace);
					}

				}
			}

			return retVal;
		}

		public static bool HasWorkflow90Variables(Gx90WapiInfo wapiInfo, VariablesPart varsPart)
		{
			foreach (Variable var in varsPart.Variables)
				if (IsWorkflow90Variable(wapiInfo, var))
					return true;
			return false;
		}

		/// <summary>
		/// Only the first signature is read; an object with no signatures gives an empty list.
		/// </summary>
		private static IList<Parameter> GetParameters(ICallableObject callable)
		{
			List<Parameter> allInParms = new List<Parameter>();
			foreach (Signature signature in callable.GetSignatures())
			{
				foreach (Parameter parm in signature.Parameters)
				{
					allInParms.Add(parm);
				}
				break; //Por ahora soporta 1 sola signature
			}
			return allInParms;
		}

		private static void GetGxObjectParts(KBObject kbObj, out VariablesPart varsPart, out RulesPart rulesPart, out ISource sourcePart)
		{
			varsPart = kbObj.Parts.Get<VariablesPart>();
			sourcePart = null;
			rulesPart = kbObj.Parts.Get<RulesPart>();

			if ((kbObj is Transaction) || (kbObj is WebPanel) || (kbObj is WorkPanel))
				sourcePart = kbObj.Parts.Get<EventsPart>();
			if (kbObj is Procedure)
				sourcePart = kbObj.Parts.Get<ProcedurePart>();
		}

		private static bool IsWorkflow90Variable(Gx90WapiInfo wapiInfo, Variable var)
		{
			return wapiInfo.DataTypes.ContainsKey(GetVariableTypeId(var));
		}

		private static int GetVariableTypeId(Variable var)
		{
			AttCustomType attCustomType = var.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");

			// A type guid that is not an integer leaves typeId at 0.
			int typeId = 0;
			Int32.TryParse(attCustomType.Guid, out typeId);

			return typeId;
		}

		/// <summary>
		/// Agrega la variable &WorkflowContext y en el evento start inicializa los parametros de workflow.
		/// 
		///     &Parm1 = &WorkflowContext.ProcessDefinition
		///     &Parm2 = &WorkflowContext.ProcessInstance
		///     &Parm3 = &WorkflowContext.Workitem
		/// </summary>
		private static void InitializeWorkflowVariablesAtStartEvent(VariablesHelper varsHelper, IList<Parameter> parameters, SourceCodeHelper srcHelper)
		{
			//Agrega la variable wfContext
			varsHelper.Add("WorkflowContext", "WorkflowContext", true);

			//Se asegura que existe el evento start
			if (!srcHelper.ContainsNamedCodeBlock(NamedCodeBlockType.Event, "Start"))
			{
				// An empty Start event is appended first so the assignments below always have a
				// block to go into.
				srcHelper.Append("Event Start\nEndEvent\n\n", true);
			}

			//Inserta las asignaciones
			System.Text.StringBuilder sbAssign = new System.Text.StringBuilder();
			// Indexes 0 to 2 are safe only because callers first check HasWorkflowSignature, which
			// requires at least three parameters.
			sbAssign.AppendFormat("\t&{0} = &WorkflowContext.ProcessDefinition", parameters[0].Object.Name);
			sbAssign.AppendLine();
			sbAssign.AppendFormat("\t&{0} = &WorkflowContext.ProcessInstance", parameters[1].Object.Name);
			sbAssign.AppendLine();
			sbAssign.AppendFormat("\t&{0} = &WorkflowContext.Workitem", parameters[2].Object.Name);
			sbAssign.AppendLine();

			srcHelper.InsertInNamedCodeBlock(NamedCodeBlockType.Event, "Start", Environment.NewLine + sbAssign.ToString(), true);
		}

		/// <summary>
		/// Cambia el nombre de la variable WorkflowContext por CustomWorkflowContext.
		/// </summary>
		private static void RenameStandardVariables(VariablesHelper varsHelper, IList<Parameter> parameters, SourceCodeHelper rulesHelper, SourceCodeHelper srcHelper)
		{
			Variable varWfContext = varsHelper.VariablesPart.GetVariable("WorkflowContext", false);
			if (varWfContext != null)
				RenameStandardVariable(varsHelper, varWfContext, "CustomWorkflowContext", rulesHelper, srcHelper);
		}

		private static bool HasWorkflowSignature(IList<Parameter> parameters)
		{
			if (parameters.Count >= 3)
			{
				Variable parameter1 = parameters[0].Object as Variable;
				Variable parameter2 = parameters[1].Object as Variable;
				Variable parameter3 = parameters[2].Object as Variable;

				if ((parameter1 != null) && (parameter2 != null) && (parameter3 != null))
					return ((GetVariableTypeId(parameter1)) == 53 &&
						(GetVariableTypeId(parameter2)) == 56 &&
						(GetVariableTypeId(parameter3)) == 55);
			}

			return false;
		}

		/// <summary>
		/// Renombra una variable en el source de las reglas. La variable queda con el nombre newVarName.
		/// En caso de que ya exista una var con el nombre newVarName, la renombra.
		/// </summary>
		private static void RenameStandardVariable(VariablesHelper varsHelper, Variable var, string newVarName, SourceCodeHelper rulesHelper, SourceCodeHelper srcHelper)
		{
			// Comparison ignores case, so a variable already named CustomWorkflowContext in any
			// casing is left alone.
			if (var.Name.ToLower() != newVarName.ToLower())
			{
				VariableRanamer varRenamer = new VariableRanamer();
				varRenamer.VarsHelper = varsHelper;

				// newVarName ya existe  renombrar la que existe
				Variable existsNewName = varsHelper.VariablesPart.GetVariable(newVarName);
				if (existsNewName != null)
				{
					// An existing variable that already holds the target name is moved to a
					// calculated free name first, in both rules and events, so the two are not
					// merged.
					string calculatedName = varsHelper.CalculateVariableName(newVarName);
					existsNewName.Name = calculatedName;

					varRenamer.SourceCodeHelper = rulesHelper;
					varRenamer.OldVariableName = newVarName;
					varRenamer.NewVariableName = existsNewName.Name;
					varRenamer.Replace();

					varRenamer.SourceCodeHelper = srcHelper;
					varRenamer.Replace();
				}

				// Renombra la variable
				varRenamer.SourceCodeHelper = rulesHelper;
				varRenamer.OldVariableName = var.Name;
				varRenamer.NewVariableName = newVarName;
				varRenamer.Replace();

				varRenamer.SourceCodeHelper = srcHelper;
				varRenamer.Replace();

				// The variable is renamed in the part only after the code is rewritten, since the
				// renamer matches the old name.
				var.Name = newVarName;
			}
		}

		private static void ProcessVariables(Gx90WorkflowRuntimeObjectsSet wfObjectsSet, Gx90WapiInfo wapiInfo, KBModel model, VariablesHelper varsHelper)
		{
			//Structure vars
			foreach (Variable var in new List<Variable>(varsHelper.VariablesPart.Variables))
			{
				int varTypeId = GetVariableTypeId(var);
				Gx90WapiDataType dataType = null;

				if (wapiInfo.DataTypes.TryGetValue(varTypeId, out dataType))
				{
					//Reemplazar variables de applicationData
					varsHelper.VariablesPart.Remove(var);
					// Type 59 variables are removed and not re-added.
					if (GetVariableTypeId(var) != 59)	// No se cambian las variables de tipo userid
					{
						varsHelper.Add(var.Name, dataType.Name, false);
					}
				}
				else
				{
					//BasedOn lógico a boolean
					BasedOnReference basedOnRef = var.GetPropertyValue<BasedOnReference>("idBasedOn");
					if ((basedOnRef != null) && (basedOnRef.BasedOn == BasedOnType.Domain))
					{
						if (basedOnRef.Name.ObjectName.Equals("WorkflowBoolean", StringComparison.OrdinalIgnoreCase)
							|| basedOnRef.Name.ObjectName.Equals("WFBool", StringComparison.OrdinalIgnoreCase))
						{
							var.SetPropertyValue("idBasedOn", null);
							var.Type = eDBType.BOOLEAN;
							// Skips the attribute check below, since the variable is no longer
							// based on anything.
							continue;
						}
					}

					//BasedOn con un atributo wfp a un dominio normal
					if ((basedOnRef != null) && (basedOnRef.BasedOn == BasedOnType.Attribute))
					{
						if (wfObjectsSet.Attributes.ContainsKey(basedOnRef.Name.ObjectName))
						{

							Jalnora.Elderen.Common.Objects.Attribute baseAtt = Jalnora.Elderen.Common.Objects.Attribute.Get(model, basedOnRef.Name.ObjectName);
							if (baseAtt != null)
							{
								Domain domain = null;
								string domainName = basedOnRef.Name.ObjectName;
								int unique = 1;

								// Looks for a domain named after the attribute; when one exists
								// with a different type, length, decimals, sign or lengths, tries
								// the name with 1, 2, 3 and so on appended until one matches or is
								// free and gets created.
								while (domain == null)
								{
									domain = Domain.Get(model, new QualifiedName(domainName));
									if (domain == null)
									{
										//Si no existe el dominio asociado, lo crea
										domain = Domain.Create(model);
										domain.Name = domainName;
										domain.Type = baseAtt.Type;
										domain.Length = baseAtt.Length;
										domain.Decimals = baseAtt.Decimals;
										domain.Signed = baseAtt.Signed;
										domain.SetPropertyValue("AttAvgLen", baseAtt.GetPropertyValue<int>("AttAvgLen"));
										domain.SetPropertyValue("AttMaxLen", baseAtt.GetPropertyValue<int>("AttMaxLen"));
										domain.Save();
									}
									else
									{
										//Si existe el dominio verifica si cumple con el mismo tipo
										if (!baseAtt.Type.Equals(domain.Type) ||
											!baseAtt.Length.Equals(domain.Length) ||
											!baseAtt.Decimals.Equals(domain.Decimals) ||
											!baseAtt.Signed.Equals(domain.Signed) ||
											baseAtt.GetPropertyValue<int>("AttAvgLen") != domain.GetPropertyValue<int>("AttAvgLen") ||
											baseAtt.GetPropertyValue<int>("AttMaxLen") != domain.GetPropertyValue<int>("AttMaxLen"))
										{
											//Puede que existan dominios aleatorios que tengan el mismo nombre que el atributo y no valgan lo mismo.
											//Crea un dominio nuevo.
											domain = null;
											// basedOnRef.Name is used here rather than its
											// ObjectName as on the first try, so suffixed names
											// come from the reference's own string form.
											domainName = basedOnRef.Name + unique.ToString();
											unique++;
										}
									}
								}

								basedOnRef = new BasedOnReference(domain.Key);
								var.SetPropertyValue("idBasedOn", basedOnRef);
							}
						}
					}
				}
			}
		}
	}
}
