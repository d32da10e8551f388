/*
 * Contract for generators that produce a conversational component's form, rules, events and
 * instance text, and that fill its variables.
 */
using Jalnora.Elderen.Common.Parts;

namespace Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator
{
    internal interface IConversationalComponentGenerator
    {
        string GetForm();
        void SetVariables(VariablesPart variables);
        string GetRules();
        string GetEvents();
        string GetInstanceSD();
    }
}
