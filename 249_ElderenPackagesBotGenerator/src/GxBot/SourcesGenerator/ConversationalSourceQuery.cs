/*
 * Generates source for intents that reference a query object. Every query parameter is treated as
 * an input, matched to the intent's slots and rendered through the query template's "init" entry.
 * The variables it declares are the standard ones plus a ChatbotParameter SDT variable.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts;
using Jalnora.GXplorer.Common.Objects;
using Jalnora.GXplorer.Common.Parts;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    class ConversationalSourceQuery : ConversationalSourceRender, IConversationalSourceGenerator
    {
        public ConversationalSourceQuery() : base()
        {
        }
        public string GetSource(Intent intent, string provider)
        {
            var kbObject = intent.ObjectReferenced;
            var slots = intent.Slots;
            var query = kbObject as QueryObject;
            var souceData = new Dictionary<string, object>();
            souceData.Add("query", query.QualifiedNameString);
            souceData.Add("action", intent.ActionName.ToUpper());
            var inputs = new List<string>();

            // Every query parameter counts as an input, because query parameters carry no access
            // direction.
            foreach (QueryParameter queryParameter in query.QueryStructurePart.Parameters)
            {
                inputs.Add(queryParameter.Name);
            }

            var inVars = GetInSlots(slots, inputs);
            souceData.Add("variables".ToLower(), inVars);


            return GenerateSource(Helpers.PathHelpers.ConversationalQueryPath, "init", souceData, intent);
        }

        public void SetCustomVariables(Intent intent, VariablesPart variables)
        {
            SetStandardVariables(variables, intent, false);
            // Declares ChatbotParameter as an SDT whose structure comes from the model's chatbot
            // parameter level, so the query template can fill it.
            var chatbotParameterVariable = SetVariable(variables, "ChatbotParameter");
            chatbotParameterVariable.Type = eDBType.GX_SDT;
            chatbotParameterVariable.SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetChatbotParameterLevelCustomType(variables.Model));
        }
    }
}
