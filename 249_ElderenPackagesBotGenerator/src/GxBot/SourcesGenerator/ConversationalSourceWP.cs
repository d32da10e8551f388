/*
 * Turns a conversational intent that points at a web panel into generated source. It gathers the
 * panel's IN and INOUT parameter names from its rules, passes them with the intent's slots to
 * GetInSlots, and renders the "init" template at the web panel template path with the panel, the
 * action and the resulting slots. SetCustomVariables fills a variables part with the standard set,
 * passing false as its flag.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Elderen.Packages.BotGenerator.Helpers;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Conversational Source WP
    /// </summary>
    /// <seealso cref="Genexus.Packages.BotGenerator.GxBot.SourcesGenerator.ConversationalSourceRender" />
    /// <seealso cref="Genexus.Packages.BotGenerator.GxBot.SourcesGenerator.IConversationalSourceGenerator" />
    internal class ConversationalSourceWP : ConversationalSourceRender, IConversationalSourceGenerator
    {
        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <param name="intent">The intent.</param>
        /// <param name="provider">The provider.</param>
        /// <returns></returns>
        public string GetSource(Intent intent, string provider)
        {
            // The intent must reference a WebPanel; any other object leaves webPanel null, and
            // reading its Rules below throws NullReferenceException.
            WebPanel webPanel = intent.ObjectReferenced as WebPanel;
            Dictionary<string, object> variables1 = new Dictionary<string, object>();
            variables1.Add("webPanel", webPanel);
            variables1.Add("action", intent.ActionName.ToUpper());
            List<string> inList = new List<string>();
            // Signatures are read through the panel's Rules part, while the SDPanel generator
            // calls GetSignatures instead.
            foreach (Signature item in webPanel.Rules.Signatures)
            {
                foreach (Parameter subitem in item.Parameters)
                {
                    // Only IN and INOUT parameters are kept, and names from every signature are
                    // appended, so a duplicate name is added once per signature.
                    if (subitem.Accessor == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.IN || subitem.Accessor == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.INOUT)
                    {
                        inList.Add(subitem.Name);
                    }
                }
            }
            List<Slot> slots = intent.Slots;
            List<Slot> allVars = GetInSlots(slots, inList);
            // ToLower leaves the key as "variables", the same key the SDPanel generator uses.
            variables1.Add("variables".ToLower(), allVars);
            return GenerateSource(PathHelpers.ConversationalWebPanelPath, "init", variables1, intent);
        }

        /// <summary>
        /// Sets the custom variables.
        /// </summary>
        /// <param name="intent">The intent.</param>
        /// <param name="variables">The variables.</param>
        public void SetCustomVariables(Intent intent, VariablesPart variables)
        {
            SetStandardVariables(variables, intent, false);
        }
    }
}
