/*
 * Builds Workflow stub code inside a procedure's source and defines the variables that code uses.
 * SourceCodeBuilder collects text and tracks a nesting depth that sets how many tabs an indented
 * line gets. TaskProcedureUpdater.Update does nothing if the source already has a Sub named
 * "WFExecute". Otherwise it defines basic variables from the procedure's parameters and inserts a
 * stub section into the main procedure. When any parameter is Out or InOut, it also inserts an
 * output section. It then writes the source back, marks the procedure dirty and, if a log
 * directory is given, writes a log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using RuleDefinition = Jalnora.Elderen.Common.CustomTypes.RuleDefinition;


namespace Jalnora.Aldanix.BL.CodeGen
{
    /// <summary>
    /// Indentation is written only when a caller passes indent as true; the depth itself is just a
    /// counter moved by OpenBlock and CloseBlock.
    /// </summary>
    class SourceCodeBuilder
    {
        public SourceCodeBuilder()
        {
            m_sb = new StringBuilder();
            m_SubBlockCount = 0;
        }

        public void OpenBlock()
        {
            m_SubBlockCount++;
        }

        /// <summary>
        /// Extra closes are ignored, so the depth never goes below zero and an unbalanced
        /// CloseBlock cannot break later indentation.
        /// </summary>
        public void CloseBlock()
        {
            if (m_SubBlockCount > 0)
                m_SubBlockCount--;
        }

        #region Public Methods
        /// <summary>
        /// With indent true, the line gets one tab per open block: after two OpenBlock calls, "X"
        /// becomes "\t\tX". No newline is added.
        /// </summary>
        public void Append(string line, bool indent)
        {
            if (indent)
                Indent();

            m_sb.Append(line);
        }
        public void AppendLine(string line, bool indent)
        {
            Append(line, indent);
            m_sb.AppendLine();
        }

        /// <summary>
        /// Follows the same indentation rule as Append, then formats with String.Format rules,
        /// again without ending the line.
        /// </summary>
        public void AppendFormat(string format, bool indent, params object[] args)
        {
            if (indent)
                Indent();

            m_sb.AppendFormat(format, args);
        }

        /// <summary>
        /// Never indents, whatever the depth; the "EndIf" in the output section relies on this to
        /// sit at column zero.
        /// </summary>
        public void AppendLine(string line)
        {
            m_sb.AppendLine(line);
        }

        public void AppendLine()
        {
            m_sb.AppendLine();
        }

        public override string ToString()
        {
            return m_sb.ToString();
        }

        /// <summary>
        /// Writes tabs at the current position, so it is only meaningful at the start of a line.
        /// </summary>
        public void Indent()
        {
            for (int i = 0; i < m_SubBlockCount; i++)
                m_sb.Append("\t");
        }
        #endregion

        #region Private Members

        readonly StringBuilder m_sb;
        int m_SubBlockCount;
        #endregion
    }

    static class TaskProcedureUpdater
    {
        public static void Update(Procedure procedure, string logDir)
        {
	        VariablesHelper varsHelper = new VariablesHelper(procedure.Variables);
	        SourceCodeHelper srcHelper = new SourceCodeHelper(procedure.ProcedurePart.Source);

            IList<Parameter> parameters = CodeGenHelper.GetParameters(procedure);

            // The "WFExecute" Sub check makes the update run once: a procedure that already has it
            // is left unchanged and not marked dirty.
            if (!srcHelper.ContainsNamedCodeBlock(NamedCodeBlockType.Sub, "WFExecute"))
            {
	            // Variables are defined before the source, because both source sections read
	            // variable names from varsHelper.
	            UpdateVariables(varsHelper, parameters);
	            UpdateProcedureSource(varsHelper, srcHelper, parameters);

                procedure.ProcedurePart.Source = srcHelper.SourceCode;
                procedure.Dirty = true;

                if (logDir != null)
                    CodeGenHelper.CreateLog(varsHelper, procedure, logDir);
            }
        }

        static void UpdateVariables(VariablesHelper varsHelper, IEnumerable<Parameter> parameters)
        {
            // Parameters whose Object is null are dropped, so only resolved parameters get basic
            // variables.
            List<ITypedObject> parametersDef = parameters.Where(parameter => (parameter.Object != null)).Select(parameter => parameter.Object).ToList();
            CommonTemplates.DefineActivityAppBasicVariables(varsHelper, parametersDef);
        }

        static void UpdateProcedureSource(VariablesHelper varsHelper, SourceCodeHelper srcHelper, IEnumerable<Parameter> parameters)
        {
	        AppendStubSection(varsHelper, srcHelper, parameters);
	        AppendOutputSection(varsHelper, srcHelper, parameters);
        }

        static void AppendStubSection(VariablesHelper varsHelper, SourceCodeHelper srcHelper, IEnumerable<Parameter> parameters)
        {
            SourceCodeBuilder sb = new SourceCodeBuilder();
            sb.AppendLine();

            CommonTemplates.PrintStartWorkflowSection(sb);
            CommonTemplates.PrintActivityAppStubSignature(sb, varsHelper);


            // Only the initialization and assignment lines between this and CloseBlock are
            // indented one tab. "EndStub" is written at depth zero, so it gets no tab.
            sb.OpenBlock();

            CommonTemplates.PrintBasicVariablesInitialization(sb, varsHelper);
            CommonTemplates.PrintParametersAssignment(sb, varsHelper, parameters, true);
            CommonTemplates.PrintWorkflowParametersInitialization(sb, varsHelper, parameters);

            sb.CloseBlock();
	        sb.AppendLine();

	        sb.AppendLine("EndStub", true);
            CommonTemplates.PrintEndWorkflowSection(sb);
            
            srcHelper.InsertInMainProc(sb.ToString(), false);
        }

        static void AppendOutputSection(VariablesHelper varsHelper, SourceCodeHelper srcHelper, IEnumerable<Parameter> parameters)
        {
            // Only Out and InOut parameters trigger this section; a procedure with only In
            // parameters gets no Load/If block.
            bool hasOutputParameters = parameters.Any(parameter => (parameter.Accessor == RuleDefinition.ParameterAccess.Out) || (parameter.Accessor == RuleDefinition.ParameterAccess.InOut));

	        if (hasOutputParameters)
	        {
                SourceCodeBuilder sb = new SourceCodeBuilder();

                // The four Load arguments come, in order, from the added variables
                // WorkflowContext, WFProcessDefinitionId, WFProcessInstanceId and WFWorkitemId;
                // each is prefixed with "&".
                sb.AppendFormat("&{0}.Load(&{1}, &{2}, &{3})", true, varsHelper.GetAdded("WorkflowContext").Name, varsHelper.GetAdded("WFProcessDefinitionId").Name, varsHelper.GetAdded("WFProcessInstanceId").Name, varsHelper.GetAdded("WFWorkitemId").Name);
                sb.AppendLine();

                sb.AppendFormat("If &{0}", true, varsHelper.GetAdded("WFCalled").Name);
                sb.AppendLine();

                // The assignments are indented one level inside the If, and CloseBlock runs before
                // "EndIf" is written.
                sb.OpenBlock();
                CommonTemplates.PrintParametersAssignment(sb, varsHelper, parameters, false);
                sb.AppendLine();
                sb.CloseBlock();
                sb.AppendLine("EndIf");

                srcHelper.InsertInMainProc(sb.ToString(), false);
	        }
        }
    }
}
