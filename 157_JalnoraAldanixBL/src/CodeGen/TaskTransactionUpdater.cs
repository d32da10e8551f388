/*
 * Rewrites a transaction so it can run as a workflow task. It adds workflow variables, inserts
 * code into the Start event, appends an activity stub to the events source and puts a workflow
 * rules section ahead of the existing rules. Update runs the steps in a fixed order: variables
 * come first because every name the event and rule generators print is looked up through
 * VariablesHelper.GetAdded. The transaction's parameters decide the shape of the code. With none,
 * its primary key attributes are treated as input parameters; with some, the parameters that carry
 * an object are mapped. The helpers work on the source text, which Update writes back into the
 * parts at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Aldanix.BL.CodeGen
{
    internal class TaskTransactionUpdater
    {
        static public void Update (Transaction transaction, string logDir)
        {
            VariablesHelper varsHelper = new VariablesHelper (transaction.Variables);
            SourceCodeHelper eventsHelper = new SourceCodeHelper (transaction.Events.Source);
            SourceCodeHelper rulesHelper = new SourceCodeHelper (transaction.Rules.Source);
            // Their count picks the branch in each step below: zero means the primary key
            // attributes are used instead.
            IList<Parameter> parameters = CodeGenHelper.GetParameters (transaction);
            // Root-level key attributes. They serve as the parameters when there are none, and
            // otherwise they are matched against parameter object names.
            IList<TransactionAttribute> pkeyAttrs = transaction.Structure.Root.PrimaryKey;

            //verifica se já contém um bloco chamado WFExecute, dessa forma se existir não faz a contrução dos códigos novamente!!!
            if (!eventsHelper.ContainsNamedCodeBlock (NamedCodeBlockType.ExtendedCode, "WFExecute"))
            {
                // Must run before the event and rule steps, which read these variables back
                // through GetAdded.
                UpdateVariables (varsHelper, pkeyAttrs, parameters);
                UpdateEvents (varsHelper, eventsHelper, pkeyAttrs, parameters);
                UpdateRules (varsHelper, rulesHelper, pkeyAttrs, parameters);
                // The helpers hold the edited text, and it reaches the transaction only through
                // these assignments.
                transaction.Events.Source = eventsHelper.SourceCode;
                transaction.Rules.Source = rulesHelper.SourceCode;
                transaction.Dirty = true;

                // A log of the added variables is written only when a log directory is given.
                if (logDir != null)
                    CodeGenHelper.CreateLog (varsHelper, transaction, logDir);
            }
        }

        /// <summary>
        /// Adds the WFCalledSE flag and the basic activity variables. The typed objects passed to
        /// DefineActivityAppBasicVariables are new variables based on each primary key attribute
        /// when there are no parameters, or the parameters' objects otherwise.
        /// </summary>
        static private void UpdateVariables (VariablesHelper varsHelper, IEnumerable<TransactionAttribute> pkeyAttrs,
            IList<Parameter> parameters)
        {
            varsHelper.Add ("WFCalledSE", eDBType.BOOLEAN);

            List<ITypedObject> varBasedOnList = new List<ITypedObject> ();

            if (parameters.Count == 0)
            {
                foreach (TransactionAttribute attr in pkeyAttrs)
                    varBasedOnList.Add (varsHelper.AddBasedOn (attr.Attribute, false));

                CommonTemplates.DefineActivityAppBasicVariables(varsHelper, varBasedOnList);
            }
            else
            {
                // Parameters whose Object is null are left out.
                varBasedOnList.AddRange (parameters.Where(parameter => parameter.Object != null).Select(parameter => parameter.Object));

                CommonTemplates.DefineActivityAppBasicVariables(varsHelper, varBasedOnList);
            }
        }

        /// <summary>
        /// Both steps edit the same SourceCodeHelper. If the Start event had to be created, it is
        /// appended first, so the stub lands after it.
        /// </summary>
        static private void UpdateEvents (VariablesHelper varsHelper, SourceCodeHelper srcHelper, 
            IList<TransactionAttribute> pkeyAttrs, IList<Parameter> parameters)
        {
            //insere bloco de código para registrar a transaction como subentrypoint de uma BP
            AppedStartEventSection (varsHelper, srcHelper, pkeyAttrs, parameters);

            //cria o stub (sem alterar o declaration porque o compilador está com problema e dá momentaneamente erro de compilação
            AppendStubSection (varsHelper, srcHelper, pkeyAttrs, parameters);
        }

        /// <summary>
        /// Builds one workflow rules section and inserts it ahead of the existing rules. Its first
        /// rule reloads the workflow context from the saved definition, instance and workitem ids,
        /// guarded by the flag. With the variables keeping their base names, it reads
        /// '&amp;WorkflowContext = &amp;WorkflowContext.Load(&amp;WFProcessDefinitionId,
        /// &amp;WFProcessInstanceId, &amp;WFWorkitemId) If &amp;WFCalledSE;'.
        /// </summary>
        static private void UpdateRules (VariablesHelper varsHelper, SourceCodeHelper rulesHelper, 
            IEnumerable<TransactionAttribute> pkeyAttrs, IList<Parameter> parameters)
        {
            SourceCodeBuilder srcBuilder = new SourceCodeBuilder ();
            CommonTemplates.PrintStartWorkflowSection (srcBuilder);

            //inserir referência a classe WorkflowContext.Load na seção Rules
            srcBuilder.AppendFormat("&{0} = &{0}.Load(&{1}, &{2}, &{3}) If &{4};",
                true,
                varsHelper.GetAdded("WorkflowContext").Name,
                varsHelper.GetAdded("WFProcessDefinitionId").Name,
                varsHelper.GetAdded("WFProcessInstanceId").Name,
                varsHelper.GetAdded("WFWorkitemId").Name,
                varsHelper.GetAdded("WFCalledSE").Name);
            srcBuilder.AppendLine ();

            // Without parameters the mapping rules are driven by the primary key. With parameters,
            // the parameter list drives them.
            if (parameters.Count == 0)
            {
                // Each key attribute is wrapped as an input-only Parameter so the same numbered
                // mapping code can run over the keys.
                List<Parameter> fakeParameters = new List<Parameter>(pkeyAttrs.Select(attr => new Parameter(attr.Attribute, false, RuleDefinition.ParameterAccess.InputOnly)));
                
                //inserir referência a classe ActivityWorkItemApp.GetApplicationByName, ParameterMappingDefinition e ApplicationDataInstance para parâmetros
                PrintFakeParametersAssignmentRules (varsHelper, srcBuilder, fakeParameters);

                /* setar o valor do campo da estrutura &WFAppData do tipo ApplicationDataInstance 
                 * que tenha o mesmo nome de um db cujo nome do atributo corresponda ao campo PrimaryKey da Transaction
                 */
                foreach (TransactionAttribute pkeyAttr in pkeyAttrs)
                {
                    // The lookup name is built from the variable added for the key attribute, the
                    // same way PrintFakeParametersAssignmentRules names its WFAppData variables.
                    // Keys without such a variable get no rule.
                    if (varsHelper.Added (string.Format ("WFAppData{0}", varsHelper.GetAdded (pkeyAttr.Name).Name)))
                    {
                        // Unique identifier keys are written as text with ToString(); other types
                        // are assigned as they are. The value goes into the application data
                        // property chosen by GetRelevantDataPropertyName, and only after an insert
                        // or update.
                        if (pkeyAttr.Attribute.Type == eDBType.UNIQUEIDENTIFIER)
                            srcBuilder.AppendFormat ("&{0}.{1} = {2}.ToString() If &{3} And (After(Insert) Or After(Update));",
                                true, varsHelper.GetAdded(string.Format("WFAppData{0}", varsHelper.GetAdded(pkeyAttr.Name).Name)).Name, CodeGenHelper.GetRelevantDataPropertyName(pkeyAttr.Attribute.Type), pkeyAttr.Name, varsHelper.GetAdded ("WFCalledSE").Name);
                        else
                            srcBuilder.AppendFormat ("&{0}.{1} = {2} If &{3} And (After(Insert) Or After(Update));",
                                true, varsHelper.GetAdded(string.Format("WFAppData{0}", varsHelper.GetAdded(pkeyAttr.Name).Name)).Name, CodeGenHelper.GetRelevantDataPropertyName(pkeyAttr.Attribute.Type), pkeyAttr.Name, varsHelper.GetAdded("WFCalledSE").Name);
                        srcBuilder.AppendLine ();
                    }
                }
            }
            else
            {
                //inserir referência a classe ActivityWorkItemApp.GetApplicationByName, ParameterMappingDefinition e ApplicationDataInstance para parâmetros
                PrintParametersAssignmentRules (varsHelper, srcBuilder, parameters, pkeyAttrs);
            }

            CommonTemplates.PrintEndWorkflowSection (srcBuilder);
            rulesHelper.Append (srcBuilder.ToString (), true); //true = no início
        }

        /// <summary>
        /// Emits rules for a transaction that has parameters. It first fetches the activity
        /// application by the lower-cased program name. It then emits one parameter mapping per
        /// parameter other than mode, and fetches application data for each such parameter that has
        /// an object. Last, it copies each primary key into its application data after an insert or
        /// update.
        /// </summary>
        static private void PrintParametersAssignmentRules (VariablesHelper varsHelper, SourceCodeBuilder sb, 
            IEnumerable<Parameter> parameters, IEnumerable<TransactionAttribute> pkeyAttrs)
        {
            //Pseudo: &ActivityApp = &DiscConReq.Workitem.Activity.GetApplicationByName(&Pgmname)
            sb.AppendFormat ("&{0} = &{1}.Workitem.Activity.GetApplicationByName(&Pgmname.ToLower()) If &{2} and After(&{1});",
                true, varsHelper.GetAdded("WFActivityApp").Name, varsHelper.GetAdded("WorkflowContext").Name, varsHelper.GetAdded("WFCalledSE").Name);
            sb.AppendLine ();

            int iCounter = 1;
            foreach (Parameter parameter in parameters)
            {
                // Parameters named mode, in any case, get no mapping and do not advance the
                // counter, so the indexes count only the other parameters. For example, with
                // (Mode, Id, Name), Id reads Item(1) and Name reads Item(2).
                if (!parameter.Name.Equals("mode", StringComparison.OrdinalIgnoreCase))
                {
                    //PAssSeq = &ActivityApp.ParameterMappings.Item(Count)    //Count: iterator over parameters 
                    sb.AppendFormat ("&{0} = &{1}.ParameterMappings.Item({2}) If &{3} And After(&{1}) And (After(Insert) Or After(Update));",
                        true, varsHelper.GetAdded(string.Format("WFParamMap{0}", parameter.Name)).Name, varsHelper.GetAdded("WFActivityApp").Name, iCounter, varsHelper.GetAdded("WFCalledSE").Name);
                    sb.AppendLine ();

                    if (parameter.Object != null)
                    {
                        //AttrCtx = &DiscConReq.ProcessInstance.GetApplicationDataByName(&PAssDisCon.ApplicationDataDefinition.Name)
                        sb.AppendFormat ("&{0} = &{1}.ProcessInstance.GetApplicationDataByName(&{2}.ApplicationDataDefinition.Name) If &{3} And After(&{2}) And (After(Insert) Or After(Update));",
                            true, varsHelper.GetAdded(string.Format("WFAppData{0}", parameter.Name)).Name, varsHelper.GetAdded("WorkflowContext").Name, varsHelper.GetAdded(string.Format("WFParamMap{0}", parameter.Name)).Name, varsHelper.GetAdded("WFCalledSE").Name);
                        sb.AppendLine ();
                    }

                    iCounter++;
                }
            }

            /* setar o valor do campo da estrutura &WFAppData do tipo ApplicationDataInstance 
             * que tenha o mesmo nome de um db cujo nome do atributo corresponda ao campo PrimaryKey da Transaction
             */
            foreach (TransactionAttribute pkeyAttr in pkeyAttrs)
            {
                // Here the WFAppData name is built from the attribute name directly, not from an
                // added variable's name. Keys with no variable of that name are skipped.
                if (varsHelper.Added (string.Format ("WFAppData{0}", pkeyAttr.Name)))
                {
                    string sStr; 

                    //O código &Quote.Quote01Id := GUID.FromString(&WFAppDataQuote01Id.QuoteId) decompila e aparece como WFAppDataQuote01Id.QuoteId.ToString(), por isso a montagem foi estática
                    if (pkeyAttr.Attribute.Type.Equals (eDBType.UNIQUEIDENTIFIER))
                        sStr = "&{0}.{1} = {2}.ToString() If &{3} And After(&{0}) And (After(Insert) Or After(Update));";
                    else
                        sStr = "&{0}.{1} = {2} If &{3} And After(&{0}) And (After(Insert) Or After(Update));";

                    // Every rule here also waits until the WFAppData variable itself has been
                    // assigned.
                    sb.AppendFormat (sStr, true, varsHelper.GetAdded(string.Format("WFAppData{0}", pkeyAttr.Name)).Name,
                        CodeGenHelper.GetRelevantDataPropertyName(pkeyAttr.Attribute.Type), pkeyAttr.Name, varsHelper.GetAdded("WFCalledSE").Name);
                    sb.AppendLine ();
                }
            }

            sb.AppendLine ();
        }

        /// <summary>
        /// Mapping rules for the key-based parameters. Every parameter is numbered, and none is
        /// skipped by name. After the application data is fetched, each key is also filled back
        /// from its stored value.
        /// </summary>
        static private void PrintFakeParametersAssignmentRules (VariablesHelper varsHelper, SourceCodeBuilder sb, 
            IEnumerable<Parameter> parameters)
        {
            //&ActivityApp = &DiscConReq.Workitem.Activity.GetApplicationByName(&Pgmname)
            sb.AppendFormat ("&{0} = &{1}.Workitem.Activity.GetApplicationByName(&Pgmname.ToLower()) If &{2} and After(&{1});", 
                true, varsHelper.GetAdded("WFActivityApp").Name, varsHelper.GetAdded("WorkflowContext").Name, varsHelper.GetAdded("WFCalledSE").Name);
            sb.AppendLine ();

            int iCounter = 1; // 1-Based
            foreach (Parameter parameter in parameters)
            {
                //PAssSeq = &ActivityApp.ParameterMappings.Item(Count)    //Count: iterator over parameters 
                sb.AppendFormat ("&{0} = &{1}.ParameterMappings.Item({2}) If &{3} And After(&{1});",
                    true, varsHelper.GetAdded(string.Format("WFParamMap{0}", varsHelper.GetAdded(parameter.Name).Name)).Name, varsHelper.GetAdded("WFActivityApp").Name, iCounter, varsHelper.GetAdded("WFCalledSE").Name);
                sb.AppendLine ();

                if (parameter.Object != null)
                {
                    //AttrCtx = &DiscConReq.ProcessInstance.GetApplicationDataByName(&PAssDisCon.ApplicationDataDefinition.Name)
                    sb.AppendFormat ("&{0} = &{1}.ProcessInstance.GetApplicationDataByName(&{2}.ApplicationDataDefinition.Name) If &{3} And After(&{2});", 
                        true, varsHelper.GetAdded(string.Format("WFAppData{0}", varsHelper.GetAdded (parameter.Name).Name)).Name, varsHelper.GetAdded("WorkflowContext").Name, varsHelper.GetAdded(string.Format("WFParamMap{0}", varsHelper.GetAdded(parameter.Name).Name)).Name, varsHelper.GetAdded ("WFCalledSE").Name);
                    sb.AppendLine ();

                    string r;
                    // Unique identifiers are stored as text by the ToString() rules, so they are
                    // parsed back with GUID.FromString. Other types are read from the property
                    // directly.
                    if (parameter.Object.Type == eDBType.UNIQUEIDENTIFIER)
                        r = string.Format ("GUID.FromString(&{0}.{1})", varsHelper.GetAdded(string.Format("WFAppData{0}", varsHelper.GetAdded(parameter.Name).Name)).Name, CodeGenHelper.GetRelevantDataPropertyName(parameter.Object.Type));
                    else
                        r = string.Format ("&{0}.{1}", varsHelper.GetAdded(string.Format("WFAppData{0}", varsHelper.GetAdded(parameter.Name).Name)).Name, CodeGenHelper.GetRelevantDataPropertyName(parameter.Object.Type));

                    // The assignment text comes from GetAssignmentExpression for the parameter's
                    // object. The guard appended next completes the same rule: the value is copied
                    // only when WFCalledSE is set, the WFAppData variable is loaded and the stored
                    // property is not IsEmpty().
                    sb.Append (CodeGenHelper.GetAssignmentExpression (parameter.Object, r), true);
                    sb.AppendFormat (" If &{0} and after(&{1}) And Not ({2});", false, varsHelper.GetAdded("WFCalledSE").Name, varsHelper.GetAdded(string.Format("WFAppData{0}", varsHelper.GetAdded(parameter.Name).Name)).Name, string.Format ("&{0}.{1}.IsEmpty()", varsHelper.GetAdded(string.Format("WFAppData{0}", varsHelper.GetAdded(parameter.Name).Name)).Name, CodeGenHelper.GetRelevantDataPropertyName(parameter.Object.Type)));
                    sb.AppendLine ();
                }

                // Advances for every parameter, so the n-th key attribute reads
                // ParameterMappings.Item(n).
                iCounter++;
            }

            sb.AppendLine ();
        }

        /// <summary>
        /// Appends a workflow section to the end of the events source. Inside a [Web][Win] braced
        /// block it writes the activity stub: basic variable setup, assignment of the key
        /// parameters, an optional Mode decision and the workflow parameter initialisation, closed
        /// by EndStub. OpenBlock and CloseBlock calls are paired, so each nested level closes
        /// before its closing line is written.
        /// </summary>
        static private void AppendStubSection (VariablesHelper varsHelper, 
            SourceCodeHelper srcHelper, IEnumerable<TransactionAttribute> pkeyAttrs,IList<Parameter> parameters)
        {
            SourceCodeBuilder srcBuilder = new SourceCodeBuilder ();
            srcBuilder.AppendLine ();
            CommonTemplates.PrintStartWorkflowSection (srcBuilder);

            srcBuilder.AppendLine ("[Web][Win]", true);
            srcBuilder.AppendLine ("{", true);
            srcBuilder.OpenBlock ();

            CommonTemplates.PrintActivityAppStubSignature (srcBuilder, varsHelper);
            srcBuilder.OpenBlock ();

            CommonTemplates.PrintBasicVariablesInitialization (srcBuilder, varsHelper);

            if (parameters.Count > 0)
            {
                bool bHasModeParameter = HasModeParameter (parameters);

                #region Parameters assignment
                // Collects the parameters whose object name equals a primary key attribute name,
                // ignoring case, in primary key order. Only these are assigned in the stub.
                List<Parameter> parametersToAssign = new List<Parameter> ();
                foreach (TransactionAttribute pkeyAttr in pkeyAttrs)
                {
                    foreach (Parameter parameter in parameters)
                        if (parameter.Object != null && parameter.Object.Name.ToLower () == pkeyAttr.Name.ToLower ())
                            parametersToAssign.Add (parameter);
                }

                CommonTemplates.PrintParametersAssignment (srcBuilder, varsHelper, parametersToAssign, true);

                #region Mode
                // Written only when a mode parameter exists and at least one key parameter
                // matched. With key parameters CustomerId (an attribute) and Code (a variable),
                // the OPEN_ACTIVE_INPROCESS branch tests 'If CustomerId.IsEmpty() Or
                // &Code.IsEmpty()'. It sets &Mode to 'INS' when a key is empty and to 'UPD'
                // otherwise; any other workitem state gives 'DSP'.
                if (bHasModeParameter && parametersToAssign.Count > 0)
                {
                    srcBuilder.AppendFormat ("If &{0}.Workitem.State = WorkflowWorkitemState.OPEN_ACTIVE_INPROCESS",
                        true, varsHelper.GetAdded ("WorkflowContext").Name);
                    srcBuilder.AppendLine ();
                    srcBuilder.OpenBlock ();

                    srcBuilder.Append ("If ", true);
                    for (int i = 0; i < parametersToAssign.Count; i++)
                    {
                        // Variables need the & prefix, while attribute parameters are referenced
                        // bare.
                        if (!parametersToAssign[i].IsAttribute)
                            srcBuilder.Append ("&", false);

                        srcBuilder.AppendFormat ("{0}.IsEmpty() ", false, parametersToAssign[i].Object.Name);
                        // 'Or ' goes only between conditions, never after the last one.
                        if (i < parametersToAssign.Count - 1)
                            srcBuilder.Append ("Or ", false);
                    }
                    srcBuilder.AppendLine ();

                    srcBuilder.OpenBlock ();
                    srcBuilder.AppendLine ("&Mode = 'INS'", true);
                    srcBuilder.CloseBlock ();
                    srcBuilder.AppendLine ("Else", true);

                    srcBuilder.OpenBlock ();
                    srcBuilder.AppendLine ("&Mode = 'UPD'", true);
                    srcBuilder.CloseBlock ();
                    srcBuilder.AppendLine ("EndIf", true);

                    srcBuilder.CloseBlock ();
                    srcBuilder.AppendLine ("Else", true);

                    srcBuilder.OpenBlock ();
                    srcBuilder.AppendLine ("&Mode = 'DSP'", true);
                    srcBuilder.CloseBlock ();
                    srcBuilder.AppendLine ("EndIf", true);
                }
                #endregion

                #endregion
            }

            #region Call a ThisObject using its GeneratedASId
            // Emitted whether or not the transaction has parameters.
            CommonTemplates.PrintWorkflowParametersInitialization (srcBuilder, varsHelper, parameters);
            #endregion

            srcBuilder.CloseBlock ();
            srcBuilder.AppendLine ("EndStub", true);

            srcBuilder.CloseBlock ();
            srcBuilder.AppendLine ("}", true);

            CommonTemplates.PrintEndWorkflowSection (srcBuilder);

            // Appended at the end of the events, while the rules section goes at the start of the
            // rules.
            srcHelper.Append (srcBuilder.ToString (), false);
        }

        /// <summary>
        /// Builds a block that runs when WFCalled is set. It copies that flag into WFCalledSE and
        /// saves the process definition, process instance and workitem ids from the workflow
        /// context. The rules section later reloads the context from exactly these variables.
        /// </summary>
        static private void AppedStartEventSection (VariablesHelper varsHelper, SourceCodeHelper srcHelper, 
            IEnumerable<TransactionAttribute> pkeyAttrs, IList<Parameter> parameters)
        {
            SourceCodeBuilder srcBuilder = new SourceCodeBuilder ();
            srcBuilder.AppendLine ();

            CommonTemplates.PrintStartWorkflowSection (srcBuilder);
            srcBuilder.OpenBlock ();

            srcBuilder.AppendLine ();
            srcBuilder.AppendFormat ("If &{0}", true, varsHelper.GetAdded("WFCalled").Name);
            srcBuilder.OpenBlock ();

            srcBuilder.AppendFormat ("&{0} = &{1}", true, varsHelper.GetAdded("WFCalledSE").Name, varsHelper.GetAdded("WFCalled").Name);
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

            // The block ends with a line break so that, when a new Start event is created below,
            // EndEvent starts on its own line.
            srcBuilder.AppendLine ();

            //if the 'Start' event doesn't exist already, inserts it
            if (!srcHelper.InsertInNamedCodeBlock (NamedCodeBlockType.Event, "start", srcBuilder.ToString (), true))
                srcHelper.Append ("Event Start" + Environment.NewLine + srcBuilder + "EndEvent", false);
        }

        static private bool HasModeParameter (IEnumerable<Parameter> parameters)
        {
            // Matches on the object name, not the parameter name, lower-casing both sides.
            // Parameters without an object never count.
            return parameters.Any (parameter => parameter.Object != null && parameter.Object.Name.ToLower () == "mode");
        }
    }
}
