/*
 * Generates workflow-integration source text through a SourceCodeBuilder, using variable names
 * registered in a VariablesHelper. DefineActivityAppBasicVariables adds the standard workflow
 * variables and per-parameter holders. The Print methods then fetch those names through
 * vars.GetAdded, so every variable they name needs to have been added first. Callers place the
 * stub signature, the context loading, the workflow-parameter loading and the parameter copies in
 * or out of application data between the start and end section markers. PrintExpression renders a
 * parsed expression tree recursively, and Consts holds the type names and variable keys that both
 * code-generation files use.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Parser.Data;
using System.Collections.Generic;

namespace Jalnora.Aldanix.BL.CodeGen
{
    internal static class CommonTemplates
    {
        /// <summary>
        /// Adds the fixed workflow variables, then two holders per parameter: one for application
        /// data and one for the parameter mapping. Each holder key is the standard prefix followed
        /// by the parameter name, so a parameter "Amount" gives keys "WFAppDataAmount" and
        /// "WFParamMapAmount". The Added checks skip keys that already exist, so a repeated
        /// parameter name registers its holders once. The trailing flag is true for the context,
        /// the ids and the workflow objects, and false for the activity application and the
        /// per-parameter holders.
        /// </summary>
        public static void DefineActivityAppBasicVariables(VariablesHelper vars, IEnumerable<ITypedObject> parameters)
        {
            vars.Add(Consts.StdVarNames.WF_CONTEXT, Consts.DataTypes.CONTEXT, true);
            // The ids are CHARACTER with lengths 6, 10 and 10.
            // CustomBusinessProcessApplicationUpdater.DefineVariables uses the same sizes.
            vars.Add(Consts.StdVarNames.PROCESS_DEFINITION_ID, eDBType.CHARACTER, 6, true);
            vars.Add(Consts.StdVarNames.PROCESS_INSTANCE_ID, eDBType.CHARACTER, 10, true);
            vars.Add(Consts.StdVarNames.WORKITEM_ID, eDBType.CHARACTER, 10, true);
            vars.Add(Consts.StdVarNames.PROCESS_DEFINITION, Consts.DataTypes.PROCESS_DEFINITION, true);
            vars.Add(Consts.StdVarNames.PROCESS_INSTANCE, Consts.DataTypes.PROCESS_INSTANCE, true);
            vars.Add(Consts.StdVarNames.WORKITEM, Consts.DataTypes.WORKITEM, true);
            // The boolean flag passes a length of 0.
            vars.Add(Consts.StdVarNames.WF_CALLED, eDBType.BOOLEAN, 0, true);
            vars.Add(Consts.StdVarNames.ACTIVITY_APP, Consts.DataTypes.ACTIVITY_APP, false);
            foreach (ITypedObject parameter in parameters)
            {
                if (!vars.Added(Consts.StdVarNames.APPLICATION_DATA + parameter.Name))
                {
                    vars.Add(Consts.StdVarNames.APPLICATION_DATA + parameter.Name, Consts.DataTypes.APPLICATION_DATA, false);
                }
                if (!vars.Added(Consts.StdVarNames.PARAMETER_MAPPING_PREFFIX + parameter.Name))
                {
                    vars.Add(Consts.StdVarNames.PARAMETER_MAPPING_PREFFIX + parameter.Name, Consts.DataTypes.APP_PARAMETER_MAPPING, false);
                }
            }
        }

        /// <summary>
        /// The two markers are emitted as comment lines in the generated source and bracket the
        /// generated workflow block.
        /// </summary>
        public static void PrintStartWorkflowSection(SourceCodeBuilder sb)
        {
            sb.AppendLine("//<WorkflowSection>", true);
        }

        public static void PrintEndWorkflowSection(SourceCodeBuilder sb)
        {
            sb.AppendLine("//</WorkflowSection>", true);
        }

        /// <summary>
        /// Prints the stub header with the three id variables as in: arguments, using the names
        /// that GetAdded returns rather than the keys.
        /// </summary>
        public static void PrintActivityAppStubSignature(SourceCodeBuilder sb, VariablesHelper vars)
        {
            sb.AppendFormat("Stub {0}(in: &{1}, in: &{2}, in: &{3})", true, Consts.WF_STUB_NAME, vars.GetAdded(Consts.StdVarNames.PROCESS_DEFINITION_ID).Name, vars.GetAdded(Consts.StdVarNames.PROCESS_INSTANCE_ID).Name, vars.GetAdded(Consts.StdVarNames.WORKITEM_ID).Name);
            sb.AppendLine();
        }

        /// <summary>
        /// Sets the called flag and loads the context from the three ids. It then copies the
        /// definition, instance and workitem out of the context. The three copies come after Load
        /// because they read the context that Load fills.
        /// </summary>
        public static void PrintBasicVariablesInitialization(SourceCodeBuilder sb, VariablesHelper vars)
        {
            sb.AppendFormat("&{0} = true", true, vars.GetAdded(Consts.StdVarNames.WF_CALLED).Name);
            sb.AppendLine();
            sb.AppendFormat("&{0}.Load(&{1}, &{2}, &{3})", true, vars.GetAdded(Consts.StdVarNames.WF_CONTEXT).Name, vars.GetAdded(Consts.StdVarNames.PROCESS_DEFINITION_ID).Name, vars.GetAdded(Consts.StdVarNames.PROCESS_INSTANCE_ID).Name, vars.GetAdded(Consts.StdVarNames.WORKITEM_ID).Name);
            sb.AppendLine();
            sb.AppendFormat("&{0} = &{1}.ProcessDefinition", true, vars.GetAdded(Consts.StdVarNames.PROCESS_DEFINITION).Name, vars.GetAdded(Consts.StdVarNames.WF_CONTEXT).Name);
            sb.AppendLine();
            sb.AppendFormat("&{0} = &{1}.ProcessInstance", true, vars.GetAdded(Consts.StdVarNames.PROCESS_INSTANCE).Name, vars.GetAdded(Consts.StdVarNames.WF_CONTEXT).Name);
            sb.AppendLine();
            sb.AppendFormat("&{0} = &{1}.Workitem", true, vars.GetAdded(Consts.StdVarNames.WORKITEM).Name, vars.GetAdded(Consts.StdVarNames.WF_CONTEXT).Name);
            sb.AppendLine();
        }

        /// <summary>
        /// Emits code only for parameters that are Variables whose custom type is External and
        /// whose external object is one of the three workflow types. These are matched by name,
        /// ignoring case. For example, a variable Inst of WorkflowProcessInstance produces
        /// "&amp;Inst = New()" followed by "&amp;Inst.Load(&amp;&lt;instance id&gt;)". All other
        /// parameters produce nothing.
        /// </summary>
        public static void PrintWorkflowParametersInitialization(SourceCodeBuilder sb, VariablesHelper vars, IEnumerable<Parameter> parameters)
        {
            foreach (Parameter parameter in parameters)
            {
                Variable currentVar = parameter.Object as Variable;
                if (currentVar != null)
                {
                    AttCustomType attType = currentVar.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
                    if (attType.TypeCategory.BaseType == AttCustomTypeType.External)
                    {
                        Jalnora.Udm.Framework.EntityKey attTypeKey = AttCustomType.GetEntityKey(currentVar.Model, attType);
                        ExternalObject external = Jalnora.Architecture.Common.Objects.KBObject.Get(currentVar.Model, attTypeKey) as ExternalObject;
                        if (external != (ExternalObject)null)
                        {
                            string paramName = currentVar.Name, idVarName = null;
                            if (external.Name.Equals(Consts.DataTypes.PROCESS_DEFINITION, System.StringComparison.OrdinalIgnoreCase))
                            {
                                idVarName = vars.GetAdded(Consts.StdVarNames.PROCESS_DEFINITION_ID).Name;
                            }
                            else if (external.Name.Equals(Consts.DataTypes.PROCESS_INSTANCE, System.StringComparison.OrdinalIgnoreCase))
                            {
                                idVarName = vars.GetAdded(Consts.StdVarNames.PROCESS_INSTANCE_ID).Name;
                            }
                            else if (external.Name.Equals(Consts.DataTypes.WORKITEM, System.StringComparison.OrdinalIgnoreCase))
                            {
                                idVarName = vars.GetAdded(Consts.StdVarNames.WORKITEM_ID).Name;
                            }
                            // Externals that are not one of the three workflow types leave
                            // idVarName null and are skipped.
                            if (idVarName != null)
                            {
                                sb.AppendFormat("&{0} = New()", true, paramName);
                                sb.AppendLine();
                                sb.AppendFormat("&{0}.Load(&{1})", true, paramName, idVarName);
                                sb.AppendLine();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the activity application by the lower-cased program name, then walks the
        /// parameters with a 1-based position. The position advances for every parameter, including
        /// skipped ones, so Item(n) always matches the parameter's place in the full list. For
        /// example, with (IN a, OUT b, Inout c) and input true, a uses Item(1) and c uses Item(3).
        /// With input false, b uses Item(2) and c uses Item(3).
        /// </summary>
        public static void PrintParametersAssignment(SourceCodeBuilder sb, VariablesHelper vars, IEnumerable<Parameter> parameters, bool input)
        {
            int paramPos = 1;
            sb.AppendFormat("&{0} = &{1}.Workitem.Activity.GetApplicationByName(&Pgmname.ToLower())", true, vars.GetAdded(Consts.StdVarNames.ACTIVITY_APP).Name, vars.GetAdded(Consts.StdVarNames.WF_CONTEXT).Name);
            sb.AppendLine();
            foreach (Parameter parameter in parameters)
            {
                if ((input && (parameter.Accessor == RuleDefinition.ParameterAccess.IN || parameter.Accessor == RuleDefinition.ParameterAccess.Inout)) ||
                    (!input && (parameter.Accessor == RuleDefinition.ParameterAccess.OUT || parameter.Accessor == RuleDefinition.ParameterAccess.Inout)))
                {
                    sb.AppendFormat("&{0} = &{1}.ParameterMappings.Item({2})", true, vars.GetAdded(Consts.StdVarNames.PARAMETER_MAPPING_PREFFIX + parameter.Name).Name, vars.GetAdded(Consts.StdVarNames.ACTIVITY_APP).Name, paramPos);
                    sb.AppendLine();
                    // The mapping line is printed even when Object is null. Only the data copy is
                    // skipped.
                    if (parameter.Object != null)
                    {
                        PrintParameterAssignment(sb, vars, parameter, input);
                    }
                }
                paramPos++;
            }
            sb.AppendLine();
        }

        /// <summary>
        /// Builds the right-hand side that reads the application-data property selected for the
        /// parameter's type. The final statement comes from CodeGenHelper.GetAssignmentExpression.
        /// UUIDs pass through GUID.FromString here and are written with ToString() in
        /// AssignParamToData, so that property carries them as text in both directions.
        /// </summary>
        private static string AssignDataToParam(Parameter parameter,VariablesHelper vars)
        {
            string assigmentExpr;
            if (parameter.Object.Type.Equals(eDBType.UUID))
            {
                assigmentExpr = string.Format("GUID.FromString(&{0}.{1})", vars.GetAdded(Consts.StdVarNames.APPLICATION_DATA + parameter.Name).Name, CodeGenHelper.GetRelevantDataPropertyName(parameter.Object.Type));
            }
            else
            {
                assigmentExpr = string.Format("&{0}.{1}", vars.GetAdded(Consts.StdVarNames.APPLICATION_DATA + parameter.Name).Name, CodeGenHelper.GetRelevantDataPropertyName(parameter.Object.Type));
            }
            return CodeGenHelper.GetAssignmentExpression(parameter.Object, assigmentExpr);
        }

        /// <summary>
        /// Builds "&amp;data.property = value". Variables get a "&amp;" prefix and attributes get
        /// none, so an attribute X gives "... = X" and a variable V gives "... = &amp;V".
        /// </summary>
        private static string AssignParamToData(Parameter parameter, VariablesHelper vars)
        {
            string varRef = parameter.IsAttribute ? string.Empty : "&";
            string formatString;
            if (parameter.Object.Type.Equals(eDBType.UUID))
            {
                formatString = "&{0}.{1} = {2}{3}.ToString()";
            }
            else
            {
                formatString = "&{0}.{1} = {2}{3}";
            }
            return string.Format(formatString, vars.GetAdded(Consts.StdVarNames.APPLICATION_DATA + parameter.Name).Name, CodeGenHelper.GetRelevantDataPropertyName(parameter.Object.Type), varRef, parameter.Object.Name);
        }

        /// <summary>
        /// In input mode, fetches the data object from the process instance using the name of the
        /// mapping's data definition, then copies its value into the parameter. In output mode,
        /// copies the parameter back into the data object.
        /// </summary>
        public static void PrintParameterAssignment(SourceCodeBuilder sb, VariablesHelper vars, Parameter parameter, bool input)
        {
            if (input)
            {
                sb.AppendFormat("&{0} = &{1}.GetApplicationDataByName(&{2}.ApplicationDataDefinition.Name)", true, vars.GetAdded(Consts.StdVarNames.APPLICATION_DATA + parameter.Name).Name, vars.GetAdded(Consts.StdVarNames.PROCESS_INSTANCE).Name, vars.GetAdded(Consts.StdVarNames.PARAMETER_MAPPING_PREFFIX + parameter.Name).Name);
                sb.AppendLine();
                // For attributes, the copy is wrapped in If Not ... IsEmpty() ... EndIf, so an
                // empty data value leaves the attribute as it was.
                if (parameter.IsAttribute)
                {
                    sb.AppendFormat("If Not &{0}.{1}.IsEmpty()", true, vars.GetAdded(Consts.StdVarNames.APPLICATION_DATA + parameter.Name).Name, CodeGenHelper.GetRelevantDataPropertyName(parameter.Object.Type));
                    sb.AppendLine();
                    sb.OpenBlock();
                }
                sb.AppendLine(AssignDataToParam(parameter, vars), true);
                if (parameter.IsAttribute)
                {
                    sb.CloseBlock();
                    sb.Append("EndIf", true);
                    sb.AppendLine();
                }
            }
            else
            {
                // Only OUT parameters fetch the data object here. Inout parameters reuse the
                // holder, which the input-mode pass already filled for them.
                if (parameter.Accessor == RuleDefinition.ParameterAccess.OUT)
                {
                    sb.AppendFormat("&{0} = &{1}.GetApplicationDataByName(&{2}.ApplicationDataDefinition.Name)", true, vars.GetAdded(Consts.StdVarNames.APPLICATION_DATA + parameter.Name).Name, vars.GetAdded(Consts.StdVarNames.PROCESS_INSTANCE).Name, vars.GetAdded(Consts.StdVarNames.PARAMETER_MAPPING_PREFFIX + parameter.Name).Name);
                    sb.AppendLine();
                }
                sb.AppendLine(AssignParamToData(parameter, vars));
            }
        }

        /// <summary>
        /// Renders a tree recursively. Binary nodes are fully parenthesised with spaces around the
        /// operator, so a tree for A + B * C prints "(&amp;A + (&amp;B * &amp;C))". Unary operators
        /// are prefixed without parentheses. The type tests are independent ifs, and a node of any
        /// other type prints nothing.
        /// </summary>
        public static void PrintExpression(SourceCodeBuilder sb, VariablesHelper varsHelper, ExpressionNode expr)
        {
            if (expr is BinaryExprNode)
            {
                BinaryExprNode binExpr = (BinaryExprNode)expr;
                ExpressionNode leftExpr = binExpr.LeftOperand;
                ExpressionNode rightExpr = binExpr.RightOperand;
                sb.Append("(", false);
                PrintExpression(sb, varsHelper, leftExpr);
                sb.Append(" ", false);
                sb.Append(binExpr.Operator, false);
                sb.Append(" ", false);
                PrintExpression(sb, varsHelper, rightExpr);
                sb.Append(")", false);
            }
            if (expr is UnaryExprNode)
            {
                UnaryExprNode unaryExpr = (UnaryExprNode)expr;
                sb.Append(unaryExpr.Operator, false);
                PrintExpression(sb, varsHelper, unaryExpr.Operand);
            }
            // Attributes are printed as "&" plus the name GetAdded returns for the attribute's
            // name, so they appear as variables.
            if (expr is AttributeNode)
            {
                sb.AppendFormat("&{0}", false, varsHelper.GetAdded(((AttributeNode)expr).Attribute.Name).Name);
            }
            if (expr is EnumDomainValueNode)
            {
                sb.Append(expr.ToGxCode(), false);
            }
            if (expr is VarNode)
            {
                sb.AppendFormat("&{0}", false, varsHelper.GetAdded(((VarNode)expr).Variable.Name).Name);
            }
            if (expr is NumericValueNode)
            {
                sb.Append(((NumericValueNode)expr).Value.ToString(), false);
            }
            if (expr is StringValueNode)
            {
                // The string value is appended exactly as stored, with no quoting added here.
                sb.Append(((StringValueNode)expr).StringValue, false);
            }
        }
    }

    /// <summary>
    /// Shared constants: the stub method name, the external workflow type names and the keys used
    /// with VariablesHelper.
    /// </summary>
    internal class Consts
    {
        public const string WF_PREFIX = "WF_";
        public const string WF_STUB_NAME = "WFExecute";

        /// <summary>
        /// Type names compared, ignoring case, against ExternalObject names to recognise workflow
        /// parameters.
        /// </summary>
        internal class DataTypes
        {
            public const string CONTEXT = "WorkflowContext";
            public const string PROCESS_INSTANCE = "WorkflowProcessInstance";
            public const string PROCESS_DEFINITION = "WorkflowProcessDefinition";
            public const string WORKITEM = "WorkflowWorkitem";
            public const string ACTIVITY = "WorkflowActivity";
            public const string APPLICATION_DATA = "WorkflowApplicationData";
            public const string SERVER = "WorkflowServer";
            public const string ACTIVITY_APP = "WorkflowActivityApplication";
            public const string APP_PARAMETER_MAPPING = "WorkflowApplicationParameterMapping";
        }

        /// <summary>
        /// Keys for VariablesHelper. APPLICATION_DATA and PARAMETER_MAPPING_PREFFIX are prefixes
        /// joined with a parameter name rather than complete keys.
        /// </summary>
        internal class StdVarNames
        {
            public const string WF_CONTEXT = "WorkflowContext";
            public const string WF_CALLED = "WFCalled";
            public const string WF_CALLED_START_EVENT = "WFCalledSE";
            public const string PROCESS_DEFINITION_ID = "WFProcessDefinitionId";
            public const string PROCESS_INSTANCE_ID = "WFProcessInstanceId";
            public const string WORKITEM_ID = "WFWorkitemId";
            public const string PROCESS_DEFINITION = "WFProcessDefinition";
            public const string PROCESS_INSTANCE = "WFProcessInstance";
            public const string EVENT_HANDLER_ID = "WFEventHandlerId";
            public const string WORKITEM = "WFWorkitem";
            public const string APPLICATION_DATA = "WFAppData";
            public const string OUTPUT = "WFResult";
            public const string ACTIVITY_APP = "WFActivityApp";
            public const string PARAMETER_MAPPING_PREFFIX = "WFParamMap";
        }
    }
}
