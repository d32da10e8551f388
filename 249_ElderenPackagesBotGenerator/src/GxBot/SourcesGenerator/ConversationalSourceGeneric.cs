/*
 * Generates source for intents whose referenced object has no specific generator. It passes the
 * intent's component flag and, for responses with custom SD panels or web components, their
 * assignment code to the generic template's "init" entry.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.StringTemplate;
using Jalnora.Elderen.Common.Parts;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    class ConversationalSourceGeneric : ConversationalSourceRender, IConversationalSourceGenerator
    {
        public string GetSource(Intent intent, string provider)
        {
            var sourceData = new Dictionary<string, object>
            {
                { "isComponent", intent.TemplateIsComponent() }
            };

            // Because Dictionary.Add is used, only one response per intent may carry a custom SD
            // panel, and only one a web component. A second one throws ArgumentException.
            intent.Responses.ForEach((response) =>
            {
                if (response.SDPanel != null)
                {
                    sourceData.Add("sdComponent", Helpers.SourceGeneration.SDComponentAssign(response.SDPanel.Name));
                }
                if (response.WebComponent != null)
                {
                    sourceData.Add("webComponent", Helpers.SourceGeneration.WebComponentAssign(response.WebComponent.Name));
                }
            });
            
            return GenerateSource(Helpers.PathHelpers.ConversationalSourceGenericPath, "init", sourceData, intent);
        }

        public void SetCustomVariables(Intent intent, VariablesPart variables)
        {
            SetStandardVariables(variables, intent, false);
            return;
        }
    }
}
