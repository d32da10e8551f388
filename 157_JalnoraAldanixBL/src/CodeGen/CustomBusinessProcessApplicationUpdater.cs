/*
 * Adds a WFExecute stub to a callable KB object that lacks one, so a workflow can invoke it with
 * ids in place of workflow objects. Update stops if the object is not an ICallableObject, already
 * has a public method named WFExecute (compared ignoring case), or yields no workflow signature.
 * Otherwise it registers the needed id variables (DefineVariables) and appends the stub to the
 * object's events or procedure source (UpdateSource). When logDir is not null it also writes a
 * log. DefineVariables has to run before UpdateSource, because UpdateSource resolves the id names
 * through GetAdded.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Aldanix.BL.CodeGen;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Udm.Framework;
using System.Collections.Generic;
using System.Linq;

namespace Jalnora.Aldanix.BL.CodeGen
{
    internal static class CustomBusinessProcessApplicationUpdater
    {
        public static void Update(KBObject customApp, string logDir)
        {
            ICallableObject signatureProvider = customApp as ICallableObject;

            if (signatureProvider == null)
                return;

            bool wfExecuteExists = signatureProvider.GetPublicMethods().Any(publicSignature => string.Compare(publicSignature.Data.Name, Consts.WF_STUB_NAME, true) == 0);

            if (wfExecuteExists)
                return;

            Jalnora.Elderen.Common.Objects.Signature wfSignature = CodeGenHelper.GetWorkflowSignature(customApp as ICallableObject);

            if (wfSignature == null)
                return;

            VariablesHelper varsHelper = new VariablesHelper(customApp.Parts.Get<VariablesPart>());
            ISource source = GetSourcePart(customApp);

            // One copy of the signature's parameters feeds both steps, so the variables and the
            // stub see the same order.
            List<Parameter> parameters = new List<Parameter>(wfSignature.Parameters);
            DefineVariables(varsHelper, parameters);

            UpdateSource(source, varsHelper, parameters);

            if (logDir != null)
                CodeGenHelper.CreateLog(varsHelper, customApp, logDir);
        }

        /// <summary>
        /// Considers only Variables of type DATATYPE_ATTRIBUTE that have an external object. The
        /// definition, instance and workitem types each map to their own id variable. Any external
        /// named "Workflow…Event" maps to the one shared event-handler id. All of these ids use the
        /// trailing flag false.
        /// </summary>
        static void DefineVariables(VariablesHelper vars, IEnumerable<Parameter> parameters)
        {
            foreach (Parameter param in parameters)
            {
                Variable currentVar = param.Object as Variable;
                if (currentVar != null && currentVar.Type == eDBType.DATATYPE_ATTRIBUTE)
                {
                    ExternalObject external = VariablesHelper.GetExternalObject(currentVar);
                    if (external != null)
                    {
                        if (string.Equals(external.Name, Consts.DataTypes.PROCESS_DEFINITION, System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            vars.Add(Consts.StdVarNames.PROCESS_DEFINITION_ID, eDBType.CHARACTER, 6, false);
                        }
                        else if (string.Equals(external.Name, Consts.DataTypes.PROCESS_INSTANCE, System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            vars.Add(Consts.StdVarNames.PROCESS_INSTANCE_ID, eDBType.CHARACTER, 10, false);
                        }
                        else if (string.Equals(external.Name, Consts.DataTypes.WORKITEM, System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            vars.Add(Consts.StdVarNames.WORKITEM_ID, eDBType.CHARACTER, 10, false);
                        }
                        // Support BP Events     
                        else if (external.Name.StartsWith("Workflow", System.StringComparison.InvariantCultureIgnoreCase) && external.Name.EndsWith("Event", System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            vars.Add(Consts.StdVarNames.EVENT_HANDLER_ID, eDBType.CHARACTER, 10, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the whole stub. It starts with a blank line and the start marker, then the
        /// header, with IN prefixed " in: ", OUT prefixed " out: " and Inout unprefixed. Commas go
        /// between entries but not after the last. Workflow-typed parameters are replaced in the
        /// header by their id variable. The body then creates each such object and loads it by id,
        /// so a parameter Wi of WorkflowWorkitem gives "&amp;Wi = New()" and
        /// "&amp;Wi.Load(&amp;&lt;workitem id&gt;)".
        /// </summary>
        static void UpdateSource(ISource source, VariablesHelper vars, List<Parameter> parameters)
        {
            List<KeyValuePair<string, ExternalObject>> parametersToInitialize = new List<KeyValuePair<string, ExternalObject>>();
            SourceCodeBuilder sb = new SourceCodeBuilder();
            sb.AppendLine();
            CommonTemplates.PrintStartWorkflowSection(sb);
            sb.AppendFormat("Stub {0}(", true, Consts.WF_STUB_NAME);
            for (int i = 0; i < parameters.Count; i++)
            {
                switch (parameters[i].Accessor)
                {
                    case RuleDefinition.ParameterAccess.IN:
                        sb.Append(" in: ", false);
                        break;
                    case RuleDefinition.ParameterAccess.OUT:
                        sb.AppendFormat(" out: ", false);
                        break;
                    case RuleDefinition.ParameterAccess.Inout:
                        break;
                }

                Variable currentVar = parameters[i].Object as Variable;
                if (currentVar != null)
                {
                    ExternalObject external = VariablesHelper.GetExternalObject(currentVar);
                    if (external != null)
                    {
                        // Every external-typed variable is collected. Those that match no workflow
                        // type are dropped in the body loop because they get no id variable.
                        parametersToInitialize.Add(new KeyValuePair<string, ExternalObject>(currentVar.Name, external));

                        string varName = null;
                        if (string.Equals(external.Name, Consts.DataTypes.PROCESS_DEFINITION, System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            varName = Consts.StdVarNames.PROCESS_DEFINITION_ID;
                        }
                        else if (string.Equals(external.Name, Consts.DataTypes.PROCESS_INSTANCE, System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            varName = Consts.StdVarNames.PROCESS_INSTANCE_ID;
                        }
                        else if (string.Equals(external.Name, Consts.DataTypes.WORKITEM, System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            varName = Consts.StdVarNames.WORKITEM_ID;
                        }
                        // BP Events
                        else if (external.Name.StartsWith("Workflow", System.StringComparison.InvariantCultureIgnoreCase) && external.Name.EndsWith("Event", System.StringComparison.InvariantCultureIgnoreCase))
                        {
                            varName = Consts.StdVarNames.EVENT_HANDLER_ID;
                        }

                        if (varName != null)
                            sb.AppendFormat("&{0}", false, vars.GetAdded(varName).Name);
                        else
                            sb.AppendFormat("&{0}", false, parameters[i].Name);
                    }
                    else
                    {
                        sb.AppendFormat("&{0}", false, parameters[i].Name);
                    }
                }

                if (i < parameters.Count - 1)
                {
                    sb.Append(",", false);
                }
            }

            sb.AppendLine(")", false);
            sb.OpenBlock();

            foreach (KeyValuePair<string, ExternalObject> parameterToInit in parametersToInitialize)
            {
                string idVarName = null;
                if (string.Equals(parameterToInit.Value.Name, Consts.DataTypes.PROCESS_DEFINITION, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    idVarName = Consts.StdVarNames.PROCESS_DEFINITION_ID;
                }
                else if (string.Equals(parameterToInit.Value.Name, Consts.DataTypes.PROCESS_INSTANCE, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    idVarName = Consts.StdVarNames.PROCESS_INSTANCE_ID;
                }
                else if (string.Equals(parameterToInit.Value.Name, Consts.DataTypes.WORKITEM, System.StringComparison.InvariantCultureIgnoreCase))
                {
                    idVarName = Consts.StdVarNames.WORKITEM_ID;
                }
                else if (parameterToInit.Value.Name.StartsWith("Workflow", System.StringComparison.InvariantCultureIgnoreCase) && parameterToInit.Value.Name.EndsWith("Event", System.StringComparison.InvariantCultureIgnoreCase))
                {
                    idVarName = Consts.StdVarNames.EVENT_HANDLER_ID;
                }

                if (idVarName != null)
                {
                    sb.AppendFormat("&{0} = New()", true, parameterToInit.Key);
                    sb.AppendLine();
                    sb.AppendFormat("&{0}.Load(&{1})", true, parameterToInit.Key, vars.GetAdded(idVarName).Name);
                    sb.AppendLine();
                }
            }


            sb.CloseBlock();
            sb.AppendLine("EndStub", true);

            CommonTemplates.PrintEndWorkflowSection(sb);
            // The stub is appended to the existing source, and no existing text is replaced.
            source.Source += sb.ToString();
        }

        /// <summary>
        /// WebPanels and Transactions receive the stub in their events part and Procedures in their
        /// procedure part. Any other object type yields null.
        /// </summary>
        static ISource GetSourcePart(KBObject kbObj)
        {
            if (kbObj is WebPanel || kbObj is Transaction)
                return kbObj.Parts.Get<EventsPart>();
            else if (kbObj is Procedure)
                return kbObj.Parts.Get<ProcedurePart>();

            return null;
        }
    }
}
