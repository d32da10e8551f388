/*
 * Contract for producing an intent's source text for a provider and setting its custom variables.
 */
using Jalnora.Elderen.Common.Parts;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    internal interface IConversationalSourceGenerator
    {
        string GetSource(Intent intent, string provider);
        void SetCustomVariables(Intent intent, VariablesPart variables);
    }
}
