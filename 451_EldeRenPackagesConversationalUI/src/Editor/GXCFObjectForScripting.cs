/*
 * Connects a script-driven conversational designer to the editable conversational model behind a
 * pattern instance. The class is exposed over COM, so script in the designer can call its public
 * methods to select, add, delete, reorder and edit flows, user inputs, redirections and responses.
 * Each edit finds its target with GetFlow, GetUserInput or GetResponseMessages, changes the model,
 * records the current selection, and then calls SaveChanges. SaveChanges writes the model back
 * into the pattern instance on the editor's thread and re-renders the designer. Before rendering,
 * BeforeUpdate copies the current flow name, user input name and response index onto the model.
 * Initialize must run first: until it sets the editor, ValidateCommonMembers fails and the guarded
 * methods do nothing, while the selection methods need the editor for RefreshPropertiesBox.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using EldeRen.Editors.ConversationalFlowsEditor.Helpers;
using EldeRen.Editors.WebEditors;
using EldeRen.Editors.WebEditors.Helpers;
using Elderen.Patterns.Conversational;
using Elderen.Patterns.Conversational.Resolvers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using UIServices = Jalnora.Architecture.UI.Framework.Services.UIServices;
using IOutputTarget = Jalnora.Architecture.Common.Services.IOutputTarget;
using CommonServices = Jalnora.Architecture.Common.Services.CommonServices;
using SelectObjectOptions = Jalnora.Architecture.UI.Framework.Services.SelectObjectOptions;

namespace EldeRen.Packages.Conversational.UI.Editor
{
    /// <summary>
    /// AutoDual with ComVisible(true) exposes every public member through a dual COM interface, so
    /// a scripting host can call these methods by name; changing a public signature changes the
    /// interface that script sees.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class GXCFObjectForScripting : IGXCFObjectForScripting, IGXObjectForScripting
    {
        /// <summary>
        /// The in-memory model being edited; it is replaced by the value the resolver returns in
        /// SelectConversationalObject and by the two-argument UpdateEditor overload.
        /// </summary>
        private ConversationalInstance m_ConversationalInstance;
        /// <summary>
        /// The pattern instance the model is saved into with SaveTo; its parts also supply the
        /// variables for the selection dialogs and the elements shown in the property inspector.
        /// </summary>
        private PatternInstance m_Instance;
        /// <summary>
        /// Null until Initialize runs; its Invoke is used to run dialogs, saves and
        /// property-inspector updates on the editor's thread.
        /// </summary>
        private AbstractWebEditor m_Editor;
        private string m_CurrentFlowName;
        /// <summary>
        /// Position of the current flow, kept so BeforeUpdate can recover a name that no longer
        /// matches: if "Greet" was selected at index 2 and no flow is now named "Greet", the flow
        /// now at index 2 becomes current.
        /// </summary>
        private int m_CurrentFlowIndex;
        private string m_CurrentUserInputName;
        private int m_CurrentResponseIndex;
        /// <summary>
        /// Built lazily the first time a conversational object is chosen and then reused for every
        /// later selection dialog.
        /// </summary>
        private SelectObjectOptions m_SelectDialogOptions;
        /// <summary>
        /// Set to true only while SaveChanges runs and reset to false afterwards; this class never
        /// reads it.
        /// </summary>
        public bool SkipRefresh { get; set; }

        /// <summary>
        /// The editor is not supplied here, so Initialize must be called before any method that
        /// saves or refreshes.
        /// </summary>
        public GXCFObjectForScripting(ConversationalInstance conversationalInstance, PatternInstance instance)
        {
            m_ConversationalInstance = conversationalInstance;
            m_Instance = instance;
        }

        /// <summary>
        /// Returns the same JSON serialization of the model that UpdateEditor passes to the
        /// designer's Render call.
        /// </summary>
        public string GetInstance()
        {
            return m_ConversationalInstance.ToJson(m_Instance);
        }

        /// <summary>
        /// Returns true unconditionally.
        /// </summary>
        public bool GXIDE()
        {
            return true;
        }
        /// <summary>
        /// These three log methods write to the shared output service as an error line, a plain
        /// line and a warning line respectively.
        /// </summary>
        public void LogError(string message)
        {
            CommonServices.Output.AddErrorLine(message);
        }

        public void Log(string message)
        {
            CommonServices.Output.AddLine(message);
        }

        public void LogWarning(string message)
        {
            CommonServices.Output.AddWarningLine(message);
        }

        /// <summary>
        /// No guard runs here, so flowName must name an existing flow; otherwise the lookup returns
        /// null and reading InternalPath throws. The stored index is what BeforeUpdate uses to
        /// recover the selection later.
        /// </summary>
        public void SelectFlow(string flowName)
        {
            FlowElement flow = GetFlow(flowName);
            m_CurrentFlowName = flowName;
            m_CurrentFlowIndex = m_ConversationalInstance.Flows.IndexOf(flow);
            RefreshPropertiesBox(flow.InternalPath);
        }

        /// <summary>
        /// The model appends the new flow, so Last() retrieves it. The new flow is recorded as
        /// current before the save so that the re-render selects it, and the property inspector
        /// then shows it.
        /// </summary>
        public void AddFlow()
        {
            if (!ValidateCommonMembers())
            {
                return;
            }
            m_ConversationalInstance.AddFlow();
            var flow = m_ConversationalInstance.Flows.Last();
            if (flow != null)
            {
                SetCommonFlowProperties(m_ConversationalInstance.Flows.Last().InternalName);
            }
            SaveChanges();
            RefreshPropertiesBox(flow.InternalPath);
        }

        /// <summary>
        /// The model is saved and re-rendered only if Remove reports a removal. The current
        /// selection is left as it is, so BeforeUpdate may fall back to the stored index.
        /// </summary>
        public void DeleteFlow(string flowName)
        {
            if (!ValidateCommonMembers())
            {
                return;
            }
            var flow = GetFlow(flowName);
            if (flow == null)
            {
                return;
            }
            if (m_ConversationalInstance.Flows.Remove(flow))
            {
                SaveChanges();
            }

        }

        /// <summary>
        /// Reorders a flow by dropping it on another: the source takes the target's category, a
        /// copy is inserted before (Up) or after (Down) the target, and the old entry is then
        /// removed.
        /// </summary>
        public void MoveFlow(string source, string target, string moveType)
        {
            if (!ValidateCommonMembers() || source.Equals(target))
            {
                return;
            }
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(target) || string.IsNullOrEmpty(moveType))
            {
                return;
            }
            var sourceFlowElement = GetFlow(source);
            var targetFlowElement = GetFlow(target);

            // Change category if different
            if (sourceFlowElement != null && targetFlowElement != null && !sourceFlowElement.Category.Equals(targetFlowElement.Category))
            {
                sourceFlowElement.Category = targetFlowElement.Category;
            }

            if (sourceFlowElement != null && targetFlowElement != null)
            {
                var targetIndex = m_ConversationalInstance.Flows.IndexOf(targetFlowElement);
                var sourceIndex = m_ConversationalInstance.Flows.IndexOf(sourceFlowElement);

                // The result of TryParse is ignored, so an unrecognised moveType leaves moveTypes
                // at the enum's default value.
                Enum.TryParse(moveType, out MoveType moveTypes);
                if (moveTypes == MoveType.Up)
                {
                    // With [A,B,C,D], moving D up onto B inserts at 1, giving [A,D,B,C,D]; the
                    // original D has shifted to sourceIndex + 1 = 4.
                    m_ConversationalInstance.Flows.Insert(targetIndex, sourceFlowElement);
                }
                else if (moveTypes == MoveType.Down)
                {
                    // Appends when the target index equals the count; otherwise the copy goes just
                    // after the target.
                    if (targetIndex == m_ConversationalInstance.Flows.Count)
                    {
                        m_ConversationalInstance.Flows.Add(sourceFlowElement);
                    }
                    else
                    {
                        m_ConversationalInstance.Flows.Insert(targetIndex + 1, sourceFlowElement);
                    }
                }
                // Removes the original entry. A source at index 0 is never shifted by the insert:
                // moving A down onto C gives [A,B,C,A,D], and removing index 0 leaves [B,C,A,D].
                // For Down with a later target, the source keeps its index: moving B down onto C
                // gives [A,B,C,B,D], and removing index 1 leaves [A,C,B,D].
                if (sourceIndex == 0)
                {
                    m_ConversationalInstance.Flows.RemoveAt(0);
                }
                else if (moveTypes == MoveType.Up)
                {
                    m_ConversationalInstance.Flows.RemoveAt(sourceIndex + 1);
                }
                else
                {
                    m_ConversationalInstance.Flows.RemoveAt(sourceIndex);
                }

                SaveChanges();
            }

        }

        /// <summary>
        /// The comparison ignores case, so changing "Sales" to "sales" does not save. A real change
        /// stores the category exactly as given.
        /// </summary>
        public void SetFlowCategory(string flowName, string category)
        {
            if (!ValidateCommonMembers() || string.IsNullOrEmpty(flowName))
            {
                return;
            }
            var flow = GetFlow(flowName);
            if (flow != null && !flow.Category.Equals(category, StringComparison.InvariantCultureIgnoreCase))
            {
                flow.Category = category;
                SaveChanges();
            }
        }

        /// <summary>
        /// Matching uses the current culture and ignores case, and renamed categories are stored
        /// lowercased: renaming "Billing" to "Payments" sets every matching flow to "payments". The
        /// model is saved once, after the loop, and only if some flow matched.
        /// </summary>
        public void ChangeCategoryName(string oldCategoryName, string newCategoryName)
        {
            if (!ValidateCommonMembers() || string.IsNullOrEmpty(oldCategoryName))
            {
                return;
            }
            var hasChanges = false;
            m_ConversationalInstance.Flows.ForEach(flow =>
            {
                if (flow.Category.Equals(oldCategoryName, StringComparison.CurrentCultureIgnoreCase))
                {
                    flow.Category = newCategoryName.ToLower();
                    hasChanges = true;
                }
            });
            if (hasChanges)
            {
                SaveChanges();
            }
        }

        /// <summary>
        /// Goes through SetFlowProperties, which records the new name as the current flow so that
        /// the re-render keeps the renamed flow selected.
        /// </summary>
        public void ModifyFlowName(string currentFlowName, string newFlowName)
        {
            SetFlowProperties(currentFlowName, FlowProperties.Name, newFlowName);
        }

        /// <summary>
        /// Opens an object picker, attaches the chosen object to the flow and returns the flow's
        /// JSON. The dialog and all the updates run inside m_Editor.Invoke. sFlow is read after
        /// Invoke returns, so the result is empty if the dialog was cancelled, the flow was not
        /// found, or the delegate had not run by then.
        /// </summary>
        public string SelectConversationalObject(string flowName)
        {
            if (!ValidateCommonMembers())
            {
                return string.Empty;
            }
            string sFlow = string.Empty;
            KBObject conversationalObject = null;
            m_Editor.Invoke(new Action(() =>
            {
                if (m_SelectDialogOptions == null)
                {
                    // The picker offers procedures, data providers, transactions, SD panels, web
                    // panels and queries.
                    m_SelectDialogOptions = new SelectObjectOptions();
                    m_SelectDialogOptions.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.Procedure));
                    m_SelectDialogOptions.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.DataProvider));
                    m_SelectDialogOptions.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.Transaction));
                    m_SelectDialogOptions.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.SDPanel));
                    m_SelectDialogOptions.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.WebPanel));
                    m_SelectDialogOptions.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.Query));
                }
                conversationalObject = UIServices.SelectObjectDialog.SelectObject(m_SelectDialogOptions);
                if (conversationalObject != null)
                {
                    var flow = GetFlow(flowName);
                    if (flow != null)
                    {
                        // The previous object is passed on so the resolver can reconcile the flow
                        // against both the old object and the new one.
                        KBObject oldConversationalObject = flow.ConversationalObject;
                        flow.ConversationalObject = conversationalObject;
                        // The resolver receives the flow and the pattern instance by reference and
                        // returns the model to use from now on. The field is overwritten, so the
                        // saves that follow persist the resolver's result.
                        m_ConversationalInstance = ConversationalObjectResolver.SetConversationalObject(ref flow, ref m_Instance, m_ConversationalInstance, conversationalObject, oldConversationalObject);
                        // The JSON is taken before SaveChanges and returned to the caller as the
                        // updated flow.
                        sFlow = flow.ToJson();
                        SetCommonFlowProperties(flow.Name);
                        SaveChanges();
                        RefreshPropertiesBox(flow.InternalPath);
                    }
                }
            }));
            return sFlow;
        }

        /// <summary>
        /// The whole trigger text is wrapped in a single ConversationalStringValue, which replaces
        /// the previous triggers.
        /// </summary>
        public void SetTriggers(string flowName, string triggerMessages)
        {
            SetFlowProperties(flowName, FlowProperties.Triggers, triggerMessages);
        }

        /// <summary>
        /// Asks the user to choose a variable; a cancelled dialog yields null and nothing changes.
        /// The flow lookup is not null-checked, so flowName must exist. The new input is shown in
        /// the property inspector, but the current user input name is not updated.
        /// </summary>
        public void AddUserInput(string flowName)
        {
            if (!ValidateCommonMembers() || string.IsNullOrEmpty(flowName))
            {
                return;
            }
            Variable attribute = GetVariable();
            if (attribute != null)
            {
                ConversationalVariable conversationalVariable = new ConversationalVariable(attribute);
                var flow = GetFlow(flowName);
                VariableElement newVariable = flow.AddVariable();
                newVariable.Variable = conversationalVariable;
                SaveChanges();
                RefreshPropertiesBox(newVariable.InternalPath);
            }
        }

        /// <summary>
        /// The value passed is just the enum name so that it is not empty; the Response case
        /// ignores it and adds a new message block.
        /// </summary>
        public void AddResponse(string flowName)
        {
            SetFlowProperties(flowName, FlowProperties.Response, FlowProperties.Response.ToString());
        }

        /// <summary>
        /// Applies one flow-level property, records the current flow, saves, and refreshes the
        /// inspector. An unknown property skips the save but still refreshes.
        /// </summary>
        public void SetFlowProperties(string flowName, FlowProperties property, string value)
        {
            if (!ValidateCommonMembers() && !string.IsNullOrEmpty(value))
            {
                return;
            }
            FlowElement flow = GetFlow(flowName);
            if (flow != null)
            {
                bool validProperty = true;
                bool saveChanges = true;
                switch (property)
                {
                    case FlowProperties.Name:
                        flow.Name = value;
                        break;
                    case FlowProperties.Triggers:
                        flow.TriggerMessages = new ConversationalStringValue(value);
                        break;
                    case FlowProperties.Response:
                        flow.Response.AddMessages();
                        break;
                    default:
                        validProperty = false;
                        break;
                }
                if (validProperty)
                {

                    // For a rename, the new name is recorded, because the old name would no longer
                    // resolve during the BeforeUpdate that runs inside SaveChanges.
                    if (property == FlowProperties.Name)
                    {
                        SetCommonFlowProperties(value);
                    }
                    else
                    {
                        SetCommonFlowProperties(flowName);
                    }

                    // saveChanges is always true here, so the save always re-renders the designer.
                    SaveChanges(saveChanges);
                }
                RefreshPropertiesBox(flow.InternalPath);
            }
        }

        /// <summary>
        /// The name is recorded even when no matching input exists; the inspector is refreshed only
        /// when one is found.
        /// </summary>
        public void SelectUserInput(string flowName, string userInput)
        {
            VariableElement userInputElement = GetUserInput(flowName, userInput);
            m_CurrentUserInputName = userInput;
            if (userInputElement != null)
            {
                RefreshPropertiesBox(userInputElement.InternalPath);
            }
        }

        /// <summary>
        /// validateValue is false so that the empty value gets through; the Redirection case
        /// ignores the value and appends a redirection.
        /// </summary>
        public void AddNewRedirection(string flowName, string userInput)
        {
            SetUserInputProperty(flowName, userInput, UserInputProperties.Redirection, "", false);
        }

        /// <summary>
        /// After a removal, the deleted input's name is still recorded as current before the save.
        /// </summary>
        public void DeleteUserInput(string flowName, string userInput)
        {
            if (!ValidateCommonMembers())
            {
                return;
            }
            var flow = GetFlow(flowName);
            var userInputElement = GetUserInput(flowName, userInput);
            if (flow == null || userInputElement == null)
            {
                return;
            }
            if (flow.UserInput.Remove(userInputElement))
            {
                SetCommonUserInputProperties(flowName, userInput);
                SaveChanges();
            }

        }

        /// <summary>
        /// The value goes through Convert.ToInt32, so non-numeric text throws FormatException.
        /// </summary>
        public void SetTryLimit(string flowName, string userInput, string value)
        {
            SetUserInputProperty(flowName, userInput, UserInputProperties.TryLimit, value);
        }

        /// <summary>
        /// validateValue is false so that an empty condition can clear the requirement.
        /// </summary>
        public void SetUserInputRequiredCondition(string flowName, string userInput, string newCondition)
        {
            SetUserInputProperty(flowName, userInput, UserInputProperties.RequiredCondition, newCondition, false);
        }
        
        /// <summary>
        /// Uses the same AskMessages case as SetAskMessages, so the value replaces the entire
        /// ask-messages value.
        /// </summary>
        public void ModifyFirstAskMessage(string flowName, string userInputName, string newFirstTriggerMessage)
        {
            SetUserInputProperty(flowName, userInputName, UserInputProperties.AskMessages, newFirstTriggerMessage);
        }

        public void SetAskMessages(string flowName, string userInput, string askMessages)
        {
            SetUserInputProperty(flowName, userInput, UserInputProperties.AskMessages, askMessages);
        }

        public void SetErrorMessages(string flowName, string userInput, string errorMessages)
        {
            SetUserInputProperty(flowName, userInput, UserInputProperties.OnErrorMessages, errorMessages);
        }

        /// <summary>
        /// The bool is turned into "True" or "False" and parsed back with Boolean.Parse in the
        /// CleanContext case.
        /// </summary>
        public void SetCleanContextValue(string flowName, string userInput, bool value)
        {
            SetUserInputProperty(flowName, userInput, UserInputProperties.CleanContext, value.ToString());
        }

        /// <summary>
        /// validateValue is false, so an empty entity is accepted and turns matching off.
        /// </summary>
        public void SetUserInputEntity(string flowName, string userInput, string value)
        {
            SetUserInputProperty(flowName, userInput, UserInputProperties.Entity, value.ToString(), false);
        }

        /// <summary>
        /// By default, null or empty values are rejected. Callers pass validateValue false where an
        /// empty value means something: adding a redirection, clearing a condition, or clearing an
        /// entity.
        /// </summary>
        public void SetUserInputProperty(string flowName, string userInput, UserInputProperties property, string value, bool validateValue = true)
        {
            if (!ValidateCommonMembers() || (validateValue && string.IsNullOrEmpty(value)))
            {
                return;
            }
            VariableElement userInputElement = GetUserInput(flowName, userInput);
            if (userInputElement != null)
            {
                bool validProperty = true;
                bool saveChanges = true;
                switch (property)
                {
                    case UserInputProperties.Redirection:
                        userInputElement.AddRedirection();
                        break;
                    case UserInputProperties.TryLimit:
                        int limit = Convert.ToInt32(value);
                        // A positive limit turns on asking again: "3" gives AskAgain true and
                        // TryLimit 3, while "0" or "-1" gives AskAgain false with that number
                        // stored.
                        userInputElement.AskAgain = limit > 0;
                        userInputElement.TryLimit = limit;
                        break;
                    case UserInputProperties.RequiredCondition:
                        // An empty condition makes the input always required; any text makes it
                        // conditionally required. Either way the text is stored as the condition,
                        // and Required holds the enum member's name as a string.
                        if (string.IsNullOrEmpty(value))
                        {
                            userInputElement.Required = RequiredType.Always.ToString();
                        }
                        else
                        {
                            userInputElement.Required = RequiredType.Condition.ToString();
                        }
                        userInputElement.RequiredCondition = value;
                        break;
                    case UserInputProperties.AskMessages:
                        userInputElement.AskMessages = new ConversationalStringValue(value);
                        break;
                    case UserInputProperties.OnErrorMessages:
                        userInputElement.OnErrormessages = new ConversationalStringValue(value);
                        break;
                    case UserInputProperties.CleanContext:
                        userInputElement.CleanInContext = Boolean.Parse(value);
                        break;
                    case UserInputProperties.Entity:
                        // The entity text decides whether matching is on: "" turns it off, and any
                        // name turns it on.
                        userInputElement.MatchWithEntity = !string.IsNullOrEmpty(value);
                        userInputElement.Entity = value;
                        break;
                    default:
                        validProperty = false;
                        break;
                }
                // The current flow and input are recorded before SaveChanges so that the re-render
                // keeps them selected. An unknown property skips the save but still refreshes.
                if (validProperty)
                {
                    SetCommonUserInputProperties(flowName, userInput);
                    SaveChanges(saveChanges);
                }
                RefreshPropertiesBox(userInputElement.InternalPath);
            }
        }

        /// <summary>
        /// Only procedures are offered. The choice is applied only when ValidationProcedureResolver
        /// accepts it for the input's internal data type; a rejected or cancelled choice changes
        /// nothing and returns an empty string.
        /// </summary>
        public string SelectValidationProcedure(string flowName, string userInput)
        {
            if (!ValidateCommonMembers())
            {
                return string.Empty;
            }
            string validationProcedureName = string.Empty;
            KBObject validationProcedure = null;
            SelectObjectOptions options = new SelectObjectOptions();
            options.ObjectTypes.Add(KBObjectDescriptor.Get(typeof(Jalnora.Elderen.Common.Objects.Procedure).GUID));

            m_Editor.Invoke(new Action(() =>
            {
                validationProcedure = UIServices.SelectObjectDialog.SelectObject(options);
                if (validationProcedure != null)
                {
                    VariableElement userInputElement = GetUserInput(flowName, userInput);
                    if (userInputElement != null && ValidationProcedureResolver.ValidateValidationProcedure(userInputElement.InternalDataType, validationProcedure))
                    {
                        // The cast relies on the picker having been limited to the Procedure type.
                        userInputElement.ValidationProcedure = (Jalnora.Elderen.Common.Objects.Procedure)validationProcedure;
                        SetCommonUserInputProperties(flowName, userInput);
                        SaveChanges();
                        validationProcedureName = validationProcedure.Name;
                        RefreshPropertiesBox(userInputElement.InternalPath);
                    }
                }
            }));
            return validationProcedureName;
        }

        /// <summary>
        /// Replaces the variable behind an existing user input with one chosen in the variable
        /// dialog; a cancelled dialog changes nothing.
        /// </summary>
        public void SetUserInput(string flowName, string userInput)
        {
            if (!ValidateCommonMembers() || string.IsNullOrEmpty(flowName) || string.IsNullOrEmpty(userInput))
            {
                return;
            }
            VariableElement userInputElement = GetUserInput(flowName, userInput);
            if (userInputElement != null)
            {
                Variable attribute = GetVariable();
                if (attribute != null)
                {
                    userInputElement.Variable = new ConversationalVariable(attribute);
                    SaveChanges();
                    RefreshPropertiesBox(userInputElement.InternalPath);
                }
            }
        }

        public void SetRedirectionCondition(string flowName, string userInput, string value, int index)
        {
            SetRedirectionProperty(flowName, userInput, value, index, RedirectionProperties.RedirectCondition);
        }

        public void SetRedirectTo(string flowName, string userInput, string value, int index)
        {
            SetRedirectionProperty(flowName, userInput, value, index, RedirectionProperties.RedirectTo);
        }

        /// <summary>
        /// Empty values are rejected, so a condition or target cannot be cleared this way. An index
        /// at or past the count changes nothing and skips the refresh. This path does not update
        /// the current flow or input.
        /// </summary>
        private void SetRedirectionProperty(string flowName, string userInput, string value, int index, RedirectionProperties redirectionProperty)
        {
            if (!ValidateCommonMembers() || string.IsNullOrEmpty(value))
            {
                return;
            }
            VariableElement userInputElement = GetUserInput(flowName, userInput);
            if (userInputElement == null)
            {
                return;
            }
            // Only the upper bound is checked, so index must also be non-negative for ElementAt to
            // succeed.
            if (userInputElement.Redirections.Count > index)
            {
                bool validPropecty = true;
                switch (redirectionProperty)
                {
                    case RedirectionProperties.RedirectCondition:
                        userInputElement.Redirections.ElementAt(index).RedirectCondition = value;
                        break;
                    case RedirectionProperties.RedirectTo:
                        userInputElement.Redirections.ElementAt(index).RedirectTo = value;
                        break;
                    default:
                        validPropecty = false;
                        break;
                }
                if (validPropecty)
                {
                    SaveChanges();
                }
                RefreshPropertiesBox(userInputElement.InternalPath);
            }
        }

        /// <summary>
        /// The index is recorded even when it is out of range; the inspector is refreshed only when
        /// the response exists.
        /// </summary>
        public void SelectResponse(string flowName, int index)
        {
            MessagesElement responseElement = GetResponseMessages(flowName, index);
            m_CurrentResponseIndex = index;
            if (responseElement != null)
            {
                RefreshPropertiesBox(responseElement.InternalPath);
            }
        }

        public void SetResponseMessages(string flowName, int responseIndex, string responseMessages)
        {
            SetResponseProperty(flowName, responseIndex, ResponseProperties.Message, responseMessages);
        }

        public void SetStyle(string flowName, int responseIndex, string style)
        {
            SetResponseProperty(flowName, responseIndex, ResponseProperties.Style, style);
        }

        public void SetResponseCondition(string flowName, int responseIndex, string condition)
        {
            SetResponseProperty(flowName, responseIndex, ResponseProperties.Condition, condition);
        }

        public void SetResponseRedirectTo(string flowName, int index, string redirectTo)
        {
            SetResponseProperty(flowName, index, ResponseProperties.RedirectTo, redirectTo);
        }

        public void SetComponentType(string flowName, int index, string componentType)
        {
            SetResponseProperty(flowName, index, ResponseProperties.ComponentType, componentType);
        }

        /// <summary>
        /// Returns the chosen web panel's qualified name, or an empty string if nothing was chosen.
        /// </summary>
        public string SetWebComponent(string flowName, int index)
        {
            return SetResponseComponent(flowName, index, ResponseProperties.WebComponent);
        }

        public string SetSDComponent(string flowName, int index)
        {
            return SetResponseComponent(flowName, index, ResponseProperties.SDComponent);
        }

        public void SetResponseName(string flowName, int index, string value)
        {
            SetResponseProperty(flowName, index, ResponseProperties.ResponseName, value);
        }

        /// <summary>
        /// The lookup and removal run on the editor's thread. Removing a response shifts the later
        /// ones down: after deleting index 1 of three, the former index 2 becomes index 1, and the
        /// recorded current index 1 now refers to it.
        /// </summary>
        public void DeleteResponse(string flowName, int index)
        {
            if (!ValidateCommonMembers())
            {
                return;
            }
            m_Editor.Invoke(new Action(() =>
            {
                var flow = GetFlow(flowName);
                var responseElement = GetResponseMessages(flowName, index);
                if (flow == null || responseElement == null)
                {
                    return;
                }
                if (flow.Response.Messages.Remove(responseElement))
                {
                    SetCommonResponseProperties(flowName, index);
                    SaveChanges();
                }
            }));

        }

        /// <summary>
        /// The picker is limited by the requested property: WebComponent offers web panels, and
        /// every other value offers SD panels.
        /// </summary>
        public string SetResponseComponent(string flowName, int index, ResponseProperties property)
        {
            if (!ValidateCommonMembers())
            {
                return string.Empty;
            }
            string component = string.Empty;
            KBObject oComponent = null;
            m_Editor.Invoke(new Action(() =>
            {
                SelectObjectOptions options = new SelectObjectOptions();
                if (property == ResponseProperties.WebComponent)
                {
                    options.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.WebPanel));
                }
                else
                {
                    options.ObjectTypes.Add(KBObjectDescriptor.Get(ObjClass.SDPanel));
                }
                oComponent = UIServices.SelectObjectDialog.SelectObject(options);
                if (oComponent != null)
                {
                    // The qualified name is captured before the response lookup, so it is returned
                    // even when the response index does not resolve and nothing is stored.
                    component = oComponent.QualifiedNameString;
                    MessagesElement responseElement = GetResponseMessages(flowName, index);
                    if (responseElement != null)
                    {
                        bool validPropecty = true;
                        switch (property)
                        {
                            case ResponseProperties.SDComponent:
                                responseElement.SdComponent = oComponent;
                                break;
                            case ResponseProperties.WebComponent:
                                // The cast relies on the picker having offered only web panels for
                                // this property.
                                responseElement.WebComponent = (WebPanel)oComponent;
                                break;
                            default:
                                validPropecty = false;
                                break;
                        }
                        if (validPropecty)
                        {
                            SetCommonResponseProperties(flowName, index);
                            SaveChanges();
                            RefreshPropertiesBox(responseElement.InternalPath);
                        }
                    }
                }
            }));
            return component;
        }

        /// <summary>
        /// Empty values are rejected, so none of these properties can be cleared here. An unknown
        /// property skips both the save and the refresh.
        /// </summary>
        public void SetResponseProperty(string flowName, int responseIndex, ResponseProperties property, string value)
        {
            if (!ValidateCommonMembers() || string.IsNullOrEmpty(value))
            {
                return;
            }
            MessagesElement responseElement = GetResponseMessages(flowName, responseIndex);
            if (responseElement != null)
            {
                bool validProperty = true;
                bool saveChanges = true;
                switch (property)
                {
                    case ResponseProperties.Condition:
                        responseElement.Condition = value;
                        break;
                    case ResponseProperties.Style:
                        responseElement.Style = value;
                        break;
                    case ResponseProperties.Message:
                        // The message text is stored as the response's Format.
                        responseElement.Format = new ConversationalStringValue(value);
                        break;
                    case ResponseProperties.RedirectTo:
                        responseElement.RedirectTo = value;
                        break;
                    case ResponseProperties.ComponentType:
                        responseElement.ComponentType = value;
                        break;
                    case ResponseProperties.ResponseName:
                        responseElement.ResponseName = value;
                        break;
                    default:
                        validProperty = false;
                        break;
                }
                if (validProperty)
                {
                    SetCommonResponseProperties(flowName, responseIndex);
                    SaveChanges(saveChanges);
                    RefreshPropertiesBox(responseElement.InternalPath);
                }
            }
        }

        /// <summary>
        /// Removes the response parameter whose internal variable matches the given name from the
        /// flow's internal view. It saves with SaveTo directly instead of SaveChanges, so the
        /// designer is not re-rendered and SkipRefresh is not touched.
        /// </summary>
        public void SwitchResponseParameter(string flowName, string responseParameter)
        {
            if (!ValidateCommonMembers() || string.IsNullOrEmpty(flowName) || string.IsNullOrEmpty(responseParameter))
            {
                return;
            }
            var flow = GetFlow(flowName);
            if (flow != null)
            {
                var responseVariable = (ResponseVariableElement)flow.InternalView.ResponseParameters.FirstOrDefault(v => ((ResponseVariableElement)v).InternalVariable.Equals(responseParameter));
                if (responseVariable != null)
                {
                    flow.InternalView.ResponseParameters.Items.Remove(responseVariable);
                    m_ConversationalInstance.SaveTo(m_Instance);
                }
            }

        }

        public string GetHint(string property)
        {
            // Parsing ignores case, so "askmessages" matches AskMessages. Unknown names and
            // unmapped members return an empty string.
            if (Enum.TryParse(property, true, out HintId hintId))
            {
                switch (hintId)
                {
                    case HintId.AskMessages:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_askMessages;
                    case HintId.ConversationalObject:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_conversationalObject;
                    case HintId.ErrorMessages:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_onErrormessages;
                    case HintId.Redirection:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_required;
                    case HintId.ResponseCondition:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_condition;
                    case HintId.ResponseMessage:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_format;
                    case HintId.Required:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_conversationalObject;
                    case HintId.ResponseStyle:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_style;
                    case HintId.SDComponent:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_sdComponent;
                    case HintId.ShowResponseAs:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_componentType;
                    case HintId.TriggerMessages:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_triggerMessages;
                    case HintId.TryLimit:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_tryLimit;
                    case HintId.ValidateUserInput:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_validationProcedure;
                    case HintId.WebComponent:
                        return Jalnora.Elderen.UI.Resources.Properties.Conversational_webComponent;
                    default:
                        break;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Shows the properties of the model's root element in the inspector.
        /// </summary>
        public void SelectRoot()
        {
            RefreshPropertiesBox(this.m_ConversationalInstance.InternalPath);
        }

        /// <summary>
        /// An empty path does nothing. Otherwise the element is looked up by path in the pattern
        /// instance part on the editor's thread, and its attribute collection becomes the
        /// inspector's selected object.
        /// </summary>
        private void RefreshPropertiesBox(string elementPath)
        {
            if (!string.IsNullOrEmpty(elementPath))
            {
                m_Editor.Invoke(new Action(() =>
                {
                    IPropertyInspector propertyServices = UIServices.Property.GetPropertyInspector();
                    PatternInstanceElement instanceElement = m_Instance.Parts.Get<PatternInstancePart>().SelectSingleElement(elementPath);
                    propertyServices.SelectedObject = instanceElement.Attributes;
                }));
            }
        }

        /// <summary>
        /// Scans every variable without stopping early, so with duplicate names the last match
        /// wins. Matching is case-sensitive, and the result is null when nothing matches.
        /// </summary>
        private Variable GetVariable(string varName)
        {
            VariablesPart varPart = m_Instance.Parts.Get<VariablesPart>();
            Variable variable = null;
            varPart.Variables.ForEach(var =>
            {
                if (var.Name.Equals(varName))
                {
                    variable = var;
                }
            });
            return variable;
        }

        /// <summary>
        /// Opens the single-selection variable dialog on the editor's thread. It returns the first
        /// selected item cast to Variable, or null when the dialog returns nothing.
        /// </summary>
        private Variable GetVariable()
        {
            VariablesPart varPart = m_Instance.Parts.Get<VariablesPart>();
            IList<object> variables = null;
            m_Editor.Invoke(new Action(() =>
            {
                var attDialogInfo = new Jalnora.Architecture.UI.Framework.Services.AttributeVariableDialogInfo
                {
                    Filter = Jalnora.Architecture.UI.Framework.Services.TypedObjectKind.Variable,
                    VariablesPart = varPart,
                    Object = m_Instance,
                    MultiSelection = false
                };
                variables = IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(attDialogInfo);
            }));
            return (Variable)variables?.FirstOrDefault();
        }

        /// <summary>
        /// The save and the optional re-render run on the editor's thread. Passing update false
        /// persists the model without calling UpdateEditor.
        /// </summary>
        private void SaveChanges(bool update = true)
        {
            this.SkipRefresh = true;
            m_Editor.Invoke(new Action(() =>
            {
                m_ConversationalInstance.SaveTo(m_Instance);
                if (update)
                {
                    this.UpdateEditor();
                }
            }));
            this.SkipRefresh = false;
        }

        /// <summary>
        /// Marks the given flow and user input as the current ones.
        /// </summary>
        private void SetCommonUserInputProperties(string flowName, string userInput)
        {
            this.SetCommonFlowProperties(flowName);
            m_CurrentUserInputName = userInput;
        }

        /// <summary>
        /// Marks the given flow and response index as current.
        /// </summary>
        private void SetCommonResponseProperties(string flowName, int responseIndex)
        {
            this.SetCommonFlowProperties(flowName);
            m_CurrentResponseIndex = responseIndex;
        }

        /// <summary>
        /// Only the name is stored; m_CurrentFlowIndex is changed only by SelectFlow.
        /// </summary>
        private void SetCommonFlowProperties(string flowName)
        {
            this.m_CurrentFlowName = flowName;
        }

        /// <summary>
        /// Fails until Initialize has set the editor, or if either model reference is null. The
        /// public methods that check it then return without doing anything.
        /// </summary>
        private bool ValidateCommonMembers()
        {
            if (m_ConversationalInstance == null || m_Instance == null || m_Editor == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns null for an empty input name or an unknown flow. Otherwise it returns the first
        /// input whose internal variable name matches exactly, with case counting.
        /// </summary>
        private VariableElement GetUserInput(string flowName, string userInput)
        {
            if (!string.IsNullOrEmpty(userInput))
            {
                var flow = GetFlow(flowName);
                if (flow != null)
                {
                    return flow.UserInput.FirstOrDefault(u => u.InternalVariable.Equals(userInput));
                }
            }
            return null;
        }

        /// <summary>
        /// Names are compared ordinally with case counting, and with duplicate names the first flow
        /// wins.
        /// </summary>
        private FlowElement GetFlow(string flowName)
        {
            if (!string.IsNullOrEmpty(flowName))
            {
                return m_ConversationalInstance.Flows.FirstOrDefault(f => f.Name.Equals(flowName));
            }
            return null;
        }

        /// <summary>
        /// Returns null for an empty flow name, a negative index, an unknown flow, or an index at
        /// or past the message count.
        /// </summary>
        private MessagesElement GetResponseMessages(string flowName, int index)
        {
            if (string.IsNullOrEmpty(flowName) || index < 0)
            {
                return null;
            }
            var flow = GetFlow(flowName);
            if (flow != null && index < flow.Response.Messages.Count)
            {
                return flow.Response.Messages[index];
            }
            return null;
        }

        /// <summary>
        /// The order matters: the editor must be stored before the language call and the first
        /// render, because both use it.
        /// </summary>
        public void Initialize(AbstractWebEditor editor)
        {
            this.m_Editor = editor;
            this.SetUICulture();
            this.UpdateEditor();
        }

        /// <summary>
        /// With no current flow, the first flow becomes current. The selection is then copied onto
        /// the model's internal fields before UpdateEditor serializes it. The input name and
        /// response index are copied only when a current flow name exists.
        /// </summary>
        public void BeforeUpdate()
        {
            if (string.IsNullOrEmpty(m_CurrentFlowName) && m_ConversationalInstance.Flows.Count > 0)
            {
                m_CurrentFlowName = m_ConversationalInstance.Flows.FirstOrDefault()?.Name;
            }
            if (!string.IsNullOrEmpty(m_CurrentFlowName))
            {
                // If current flow name was modified, reset correct value
                if (GetFlow(m_CurrentFlowName) == null && m_ConversationalInstance.Flows.Count > m_CurrentFlowIndex)
                {
                    m_CurrentFlowName = m_ConversationalInstance.Flows.ElementAt(m_CurrentFlowIndex).Name;
                }
                m_ConversationalInstance.InternalCurrentFlowName = m_CurrentFlowName;
                m_ConversationalInstance.InternalCurrentUserInputName = m_CurrentUserInputName;
                m_ConversationalInstance.InternalCurrentResponseIndex = m_CurrentResponseIndex;
            }
        }

        /// <summary>
        /// Sends the two-letter language code of the UI culture, such as "en" or "es", to the
        /// designer.
        /// </summary>
        private void SetUICulture()
        {
            this.m_Editor.ExecuteJavaScriptAsync($"conversationalDesigner.SetLanguage('{CultureInfo.CurrentUICulture.TwoLetterISOLanguageName}')");
        }

        public void UpdateEditor()
        {
            this.BeforeUpdate();
            // The JSON is placed inside a single-quoted JavaScript string literal, which is why it
            // goes through SubstituteSpecialChars first.
            this.m_Editor.ExecuteJavaScriptAsync($"conversationalDesigner.Render('{SubstituteSpecialChars(m_ConversationalInstance.ToJson(m_Instance))}')");
        }

        /// <summary>
        /// Swaps in new model objects, then re-renders from them.
        /// </summary>
        public void UpdateEditor(PatternInstance instance, ConversationalInstance cInstance)
        {
            this.m_Instance = instance;
            this.m_ConversationalInstance = cInstance;
            this.UpdateEditor();
        }

        /// <summary>
        /// Backslashes are doubled first so that the backslashes added by the later replacements
        /// are not doubled again. For example, it's becomes it\'s, and a line break becomes the two
        /// characters \n.
        /// </summary>
        private string SubstituteSpecialChars(string s)
        {
            return s.Replace("\\", @"\\").Replace("'", @"\'").Replace("\r", @"\r").Replace("\n", @"\n");
        }
    }
}
