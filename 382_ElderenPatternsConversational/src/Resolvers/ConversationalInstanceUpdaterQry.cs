/*
 * Turns a query object into a conversational flow on the given pattern element.
 * ConversationalInstanceUpdate first creates a new conversational instance and takes its settings,
 * then GenerateFlow runs. GenerateFlow names the flow after the query, sets the action and the
 * render flag, and writes the trigger messages. It then adds a user input holding one variable per
 * query parameter plus a fixed view-type variable, and finally adds a response message that
 * carries the query's description. Variables are registered through the base class's SetVariable
 * and GetVariable helpers.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Elderen.Patterns.Conversational.Resolvers;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System.Collections.Generic;

namespace Elderen.Patterns.Conversational.Resolvers
{
    internal class ConversationalInstanceUpdaterQry : ConversationalInstanceModifiers, IConversationalInstanceUpdater
    {
        const string QueryConstName = "Query";
        const string ViewType = "GXQueryViewType";
        const string EntityName = "GXQueryType";
        const string Never = "Never";
        const string TriggerMesage = " in a &GXQueryViewType:{Table}";
        const int ViewLength = 40;
        const string Description = "description";

        #region Constructors
        public ConversationalInstanceUpdaterQry(PatternInstance instance) : base(instance) { }
        #endregion


        #region Methods
        public void ConversationalInstanceUpdate(KBObject kbObject, PatternInstanceElement conversationalObjectElement)
        {
            // A new instance is built from the element's model on every call, so no state carries
            // over from an earlier update.
            this.m_ConversationalInstance = new ConversationalInstance(conversationalObjectElement.Instance.Model);
            this.m_ConversationalSettings = this.m_ConversationalInstance.Settings;

            // Expects a QueryObject; for any other kind of object this cast yields null.
            QueryObject query = kbObject as QueryObject;
            GenerateFlow(query, conversationalObjectElement);
        }


        /// <summary>
        /// Generates the Query flow, using the information from the attributes of the instance object
        /// </summary>
        public void GenerateFlow(QueryObject query, PatternInstanceElement element)
        {
            PatternInstanceElementAttributes attributes = element.Attributes;

            // The description and the flow name are both the query name plus "Query", so a query
            // named Sales gives "SalesQuery". The action is the query name plus BotConst.
            attributes.SetPropertyValue(m_ConversationalAttributes.description.ToString(), query.Name + QueryConstName);
            // Keeps the flow element, because element is later reassigned to the new user input
            // and the response must be created on the flow.
            PatternInstanceElement flow = element;
            attributes = element.Attributes;
            attributes = SetFlowName(attributes, query.Name + QueryConstName);
            attributes.SetPropertyValue(m_ConversationalAttributes.action.ToString(), query.Name + BotConst);
            attributes.SetPropertyValue(m_ConversationalAttributes.forRender.ToString(), true);

            // Falls back to the query name when the description property is null or empty.
            string description = (string)query.GetPropertyValue(Description);
            if (string.IsNullOrEmpty(description))
                description = query.Name;
            GenerateTriggers(element, description);
            element = NewUserInput(element);

            var inputsForVariables = new Dictionary<string, string>();
       
            // Registers each parameter with its type, length, decimals, collection flag and
            // domain. The dictionary is keyed by name, so two parameters with the same name make
            // Add throw ArgumentException.
            foreach (QueryParameter parm in query.QueryStructurePart.Parameters)
            {
                SetVariable(parm.Name, parm.Type, parm.Length, parm.Decimals, parm.IsCollection, parm.DomainBasedOn);
                inputsForVariables.Add(parm.Name, parm.Type.ToString());
            }
            AddVariables(element, inputsForVariables, fromAPrompt: true);

            AddQueryVariable(element);

            // The response hangs off the flow and the message off the response. Its format uses
            // query.Description as it stands, not the fallback computed above.
            element = NewResponse(flow);
            element = NewMessage(element);

            element.Attributes.SetPropertyValue(m_ConversationalAttributes.format.ToString(), new ConversationalStringValue(query.Description));

        }

        /// <summary>
        /// Registers a character variable of length 40 with no decimals, collection flag or domain.
        /// It is added to the flow only when ExistsInFlow does not find it. The new input is bound
        /// to the query entity, matched against that entity, never required, and cleaned in
        /// context.
        /// </summary>
        public void AddQueryVariable(PatternInstanceElement element)
        {
            SetVariable(ViewType, eDBType.CHARACTER, ViewLength, 0, false, null);
            ConversationalVariable queryVar = new ConversationalVariable(GetVariable(ViewType));
            if (!ExistsInFlow(element, queryVar))
            {
                PatternInstanceElement userInput = NewVariable(element);
                PatternInstanceElementAttributes userInputAttributes = userInput.Attributes;

                if (userInput.Parent.Parent.Name.Equals(m_ConversationalElements.view.ToString())) // If it comes from a View, isView is disabled.
                    userInputAttributes.SetPropertyValue(m_ConversationalAttributes.notIsInView.ToString(), false);
                
                userInputAttributes.SetPropertyValue(m_ConversationalAttributes.variable.ToString(), queryVar);
                userInputAttributes.SetPropertyValue(m_ConversationalAttributes.description.ToString(), ViewType);
                userInputAttributes.SetPropertyValue(m_ConversationalAttributes.entity.ToString(), EntityName);
                userInputAttributes.SetPropertyValue(m_ConversationalAttributes.matchWithEntity.ToString(), true);
                userInputAttributes.SetPropertyValue(m_ConversationalAttributes.required.ToString(), Never);
                userInputAttributes.SetPropertyValue(m_ConversationalAttributes.cleanInContext.ToString(), true);

            }
        }
        private void GenerateTriggers(PatternInstanceElement element, string description)
        {
            // The two trigger messages are joined by ";". For a description of Sales this gives
            // "Sales;Sales in a &GXQueryViewType:{Table}".
            element.Attributes.SetPropertyValue(m_ConversationalAttributes.triggerMessages.ToString(), new ConversationalStringValue(description + ";" + description + TriggerMesage));
        }
        #endregion
    }
}
