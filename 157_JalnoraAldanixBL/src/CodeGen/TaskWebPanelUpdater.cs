/*
 * Applies the workflow-task rewrite to a web panel. It adds workflow variables from the panel's
 * parameters, inserts id-saving code into the Start event and appends an activity stub to the
 * events. It uses the same step order and the same WFExecute guard as the transaction version. It
 * changes no rules and has no primary key logic, so every parameter with an object is used and the
 * stub assigns all parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.BL.CodeGen
{
    internal static class TaskWebPanelUpdater
    {
        static public void Update (WebPanel webPanel, string logDir)
        {
            VariablesHelper varsHelper = new VariablesHelper (webPanel.Variables);
            SourceCodeHelper eventsHelper = new SourceCodeHelper (webPanel.Events.Source);
            IList<Parameter> parameters = CodeGenHelper.GetParameters (webPanel);

            //verifica se já contém um bloco chamado WFExecute, dessa forma se existir não faz a contrução dos códigos novamente!!!
            if (!eventsHelper.ContainsNamedCodeBlock (NamedCodeBlockType.ExtendedCode, "WFExecute"))
            {
                // Variables come first, since the event code looks every name up through GetAdded.
                UpdateVariables (varsHelper, parameters);
                UpdateEvents (varsHelper, eventsHelper, parameters);
                // Only the events part is written back, because nothing here edits rules.
                webPanel.Events.Source = eventsHelper.SourceCode;
                webPanel.Dirty = true;

                if (logDir != null)
                    CodeGenHelper.CreateLog (varsHelper, webPanel, logDir);
            }
        }

        static private void UpdateVariables (VariablesHelper varsHelper, IEnumerable<Parameter> parameters)
        {
            varsHelper.Add ("WFCalledSE", eDBType.BOOLEAN);

            // Parameters whose Object is null add no based-on variable.
            List<ITypedObject> varBasedOnList = new List<ITypedObject> (parameters.Where(parameter => parameter.Object != null).Select(parameter => parameter.Object));

            CommonTemplates.DefineActivityAppBasicVariables (varsHelper, varBasedOnList);
        }

        static private void UpdateEvents (VariablesHelper varsHelper, SourceCodeHelper srcHelper, IList<Parameter> parameters)
        {
            //insere bloco de código para registrar a transaction como subentrypoint de uma BP
            AppedStartEventSection (varsHelper, srcHelper, parameters);

            //cria o stub (sem alterar o declaration porque o compilador está com problema e dá momentaneamente erro de compilação
            AppendStubSection (varsHelper, srcHelper, parameters);
        }

        /// <summary>
        /// A stub with no [Web][Win] wrapper and no Mode decision. It sets up the basic variables,
        /// assigns every parameter and initialises the workflow parameters. The block is closed by
        /// EndStub and appended to the end of the events.
        /// </summary>
        static private void AppendStubSection (VariablesHelper varsHelper, SourceCodeHelper srcHelper, 
            IEnumerable<Parameter> parameters)
        {
            SourceCodeBuilder srcBuilder = new SourceCodeBuilder ();
            srcBuilder.AppendLine ();
            
            CommonTemplates.PrintStartWorkflowSection (srcBuilder);
            CommonTemplates.PrintActivityAppStubSignature (srcBuilder, varsHelper);
            srcBuilder.OpenBlock ();

            CommonTemplates.PrintBasicVariablesInitialization (srcBuilder, varsHelper);
            CommonTemplates.PrintParametersAssignment (srcBuilder, varsHelper, parameters, true);

            CommonTemplates.PrintWorkflowParametersInitialization (srcBuilder, varsHelper, parameters);

            srcBuilder.CloseBlock ();
            srcBuilder.AppendLine ();
            srcBuilder.AppendLine ("EndStub", true);
            
            CommonTemplates.PrintEndWorkflowSection (srcBuilder);

            srcHelper.Append (srcBuilder.ToString (), false);
        }

        /// <summary>
        /// Unlike the transaction version, this block does not copy WFCalled into WFCalledSE. When
        /// WFCalled is set, it only saves the definition, instance and workitem ids from the
        /// workflow context.
        /// </summary>
        static private void AppedStartEventSection (VariablesHelper varsHelper, SourceCodeHelper srcHelper, IList<Parameter> parameters)
        {
            SourceCodeBuilder srcBuilder = new SourceCodeBuilder ();
            srcBuilder.AppendLine ();

            CommonTemplates.PrintStartWorkflowSection (srcBuilder);
            srcBuilder.OpenBlock ();
            srcBuilder.AppendLine ();

            srcBuilder.AppendFormat ("If &{0}", true, varsHelper.GetAdded("WFCalled").Name);
            srcBuilder.OpenBlock ();
            srcBuilder.AppendLine ();

            srcBuilder.AppendFormat ("&{0} = &{1}.ProcessDefinition.Id", true, varsHelper.GetAdded("WFProcessDefinitionId").Name, varsHelper.GetAdded("WorkflowContext").Name);
            srcBuilder.AppendLine ();
            srcBuilder.AppendFormat ("&{0} = &{1}.ProcessInstance.Id", true, varsHelper.GetAdded("WFProcessInstanceId").Name, varsHelper.GetAdded("WorkflowContext").Name);
            srcBuilder.AppendLine ();
            srcBuilder.AppendFormat ("&{0} = &{1}.Workitem.Id", true, varsHelper.GetAdded("WFWorkitemId").Name, varsHelper.GetAdded("WorkflowContext").Name);
            srcBuilder.AppendLine ();

            srcBuilder.CloseBlock ();
            srcBuilder.AppendLine ("EndIf", true);

            srcBuilder.CloseBlock ();

            CommonTemplates.PrintEndWorkflowSection (srcBuilder);

            // The trailing line break keeps EndEvent on its own line when a new Start event has to
            // be appended.
            srcBuilder.AppendLine ();

            //if the 'Start' event doesn't exist already, inserts it
            if (!srcHelper.InsertInNamedCodeBlock (NamedCodeBlockType.Event, "start", srcBuilder.ToString (), true))
                srcHelper.Append ("Event Start" + Environment.NewLine + srcBuilder + "EndEvent", false);
        }
    }
}
