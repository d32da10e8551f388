/*
 * Turns a conversational intent that points at an SDPanel into generated source. It collects the
 * panel's IN and INOUT parameter names, passes them with the intent's slots to GetInSlots, and
 * renders the "init" template at the SDPanel template path with the panel, the action and the
 * resulting slots. SetCustomVariables fills a variables part with the standard set, passing false
 * as its flag.
 */
using System;
using System.Collections.Generic;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Architecture.Common.Objects;
using Elderen.Packages.BotGenerator.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Objects;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Conversational Source SDPanel
    /// </summary>
    internal class ConversationalSourceSDPanel : ConversationalSourceRender, IConversationalSourceGenerator
    {
        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <param name="intent">The intent.</param>
        /// <param name="provider">The provider.</param>
        /// <returns></returns>
        public string GetSource(Intent intent, string provider)
        {
            // The intent must reference an SDPanel; any other object leaves sdPanel null, and the
            // GetSignatures call below then throws NullReferenceException.
            SDPanel sdPanel = intent.ObjectReferenced as SDPanel;
            Dictionary<string, Object> variables = new Dictionary<string, object>();
            variables.Add("sdPanel", sdPanel);
            // The template receives the action name in upper case, so "create" becomes "CREATE".
            variables.Add("action", intent.ActionName.ToUpper());
            List<string> inList = new List<string>();
            foreach (Signature item in sdPanel.GetSignatures())
            {
                foreach (Jalnora.Elderen.Common.Objects.Parameter subitem in item.Parameters)
                {
                    // Only IN and INOUT parameters are kept, because they are the values the panel
                    // receives; OUT parameters are skipped. Names from every signature are
                    // appended, so a name shared by two signatures appears twice.
                    if (subitem.Accessor == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.IN || subitem.Accessor == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.INOUT)
                    {
                        inList.Add(subitem.Name);
                    }
                }
            }
            List<Slot> slots = intent.Slots;
            List<Slot> allVars = GetInSlots(slots, inList);
            variables.Add("variables", allVars);
            return GenerateSource(PathHelpers.ConversationalSDPanelPath, "init", variables, intent);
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
