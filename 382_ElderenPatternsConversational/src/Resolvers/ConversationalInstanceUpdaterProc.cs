/*
 * Fills a conversational pattern flow element from a procedure's parameter rules.
 * ConversationalInstanceUpdate loads the instance settings into inherited fields. GenerateFlow
 * then names the flow and adds each input parameter as a user-input variable. When the transaction
 * settings ask for views, it also adds the output parameters as response parameters.
 * GetOutVariables flattens one output parameter: structured and business-component types expand to
 * their root-level members, and any other type stays a single entry.
 */
using System;
using System.Collections.Generic;
using Jalnora.Core.UI;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Controls.Basic;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.CustomTypes;
using Elderen.Patterns.Conversational.Resources;

namespace Elderen.Patterns.Conversational.Resolvers
{
    /// <summary>
    /// Builds children under the flow element with helpers inherited from
    /// ConversationalInstanceModifiers, such as NewUserInput, NewResponse and AddVariables.
    /// </summary>
    class ConversationalInstanceUpdaterProc : ConversationalInstanceModifiers, IConversationalInstanceUpdater
    {
        /// <summary>
        /// Suffix for the flow description and name; a procedure named GetCustomer gives
        /// "GetCustomer Procedure".
        /// </summary>
        private const string ProcedureConstName = " Procedure";
        /// <summary>
        /// Name of the variable property whose value holds the custom type reference that
        /// GetOutVariables resolves.
        /// </summary>
        private const string HelperType = "ATTCUSTOMTYPE";


        /// <summary>
        /// Settings are loaded here first because GenerateFlow reads m_ConversationalSettings; the
        /// object is expected to be a Procedure.
        /// </summary>
        public void ConversationalInstanceUpdate(KBObject kbObject, PatternInstanceElement conversationalObjectElement)
        {
            m_ConversationalInstance = new ConversationalInstance(conversationalObjectElement.Instance.Model);
            m_ConversationalSettings = m_ConversationalInstance.Settings;
            Procedure procedure = kbObject as Procedure;
            GenerateFlow(procedure, conversationalObjectElement);

        }

        public void GenerateFlow(Procedure procedure, PatternInstanceElement element)
        {
            PatternInstanceElementAttributes attributes = element.Attributes;
            attributes.SetPropertyValue(m_ConversationalAttributes.description.ToString(), procedure.Name + ProcedureConstName);
            // Keeps the flow element itself, because element is re-pointed at the user-input node
            // below and the response must hang off the flow, not off the input.
            PatternInstanceElement unchangedEle = element;
            attributes = element.Attributes;
            attributes = SetFlowName(attributes, procedure.Name + ProcedureConstName);
            attributes.SetPropertyValue(m_ConversationalAttributes.action.ToString(), procedure.Name + BotConst);
            attributes.SetPropertyValue(m_ConversationalAttributes.forRender.ToString(), true);
            // From here element is the user-input node that AddVariables fills with the input
            // parameters.
            element = NewUserInput(element);
            Dictionary<string, string> attrInView = new Dictionary<string, string>();
            Dictionary<string, string> attrForResponse = new Dictionary<string, string>();
            // Parameters from all signatures go into one dictionary, so a name repeated across
            // signatures makes Dictionary.Add throw.
            foreach (Signature signature in procedure.Rules.Signatures)
            {
                foreach (Parameter parameter in signature.Parameters)
                {
                    if (parameter.Accessor == RuleDefinition.ParameterAccess.Input || parameter.Accessor == RuleDefinition.ParameterAccess.Input)
                    {
                        attrInView.Add(parameter.Name, parameter.Object.Type.ToString());
                    }
                    else if (parameter.Accessor == RuleDefinition.ParameterAccess.Output || parameter.Accessor == RuleDefinition.ParameterAccess.Input)
                    {
                        // An output parameter may expand to several entries, and each one is
                        // copied into the response map; a key already present makes Add throw.
                        Dictionary<string, string> pOutVariables = GetOutVariables(parameter);
                        foreach (KeyValuePair<string, string> outVariable in pOutVariables)
                        {
                            attrForResponse.Add(outVariable.Key, outVariable.Value);
                        }
                    }
                }
            }
            AddVariables(element, attrInView);
            // The response view and its parameters are built only when views are enabled;
            // otherwise the collected outputs are not added anywhere.
            if (m_ConversationalSettings.Transaction.GenerateViews)
            {
                unchangedEle = NewResponse(unchangedEle);
                unchangedEle = NewResponseParameters(unchangedEle);
                AddVariables(unchangedEle, attrForResponse);
            }
        }

        /// <summary>
        /// Returns name-to-type pairs for one parameter. For a structured or business-component
        /// type it reads the ATTCUSTOMTYPE property, resolves the referenced object from the model
        /// and lists only its root-level items, so nested levels are not expanded. Any other type
        /// gives one pair; for example, parameter Count gives Count mapped to its type text.
        /// </summary>
        public Dictionary<string, string> GetOutVariables(Parameter parameter)
        {
            Variable pVariable = parameter.Object as Variable;
            Dictionary<string, string> result = new Dictionary<string, string>();
            if (parameter.Object.Type.Equals(eDBType.GX_SDT) || parameter.Object.Type.Equals(eDBType.GX_BUSCOMP))
            {
                foreach (Jalnora.Common.Properties.Property p in pVariable.Properties)
                {
                    if (p.Name.Equals(HelperType))
                    {
                        // The property value is expected to be an AttCustomType; its deserialized
                        // reference supplies the key used to look the object up in the parameter's
                        // model.
                        Jalnora.Udm.Framework.EntityKey key = StructureTypeReference.Deserialize(p.Value as AttCustomType).Key;
                        KBObject var = parameter.Object.Model.Objects.Get(key);
                        if (parameter.Object.Type.Equals(eDBType.GX_SDT))
                        {
                            foreach (var structureItem in (var as Jalnora.Elderen.Common.Objects.SDT).SDTStructure.Root.Items)
                            {
                                // All structured members get the same HelperGeneric type string
                                // rather than their own types.
                                result.Add(structureItem.Name, HelperGeneric);
                            }
                        }
                        else if (parameter.Object.Type.Equals(eDBType.GX_BUSCOMP))
                        {
                            foreach (TransactionAttribute transactionAttribute in (var as Transaction).Structure.Root.Attributes)
                            {
                                // Business-component attributes keep their real attribute types.
                                result.Add(transactionAttribute.Name, transactionAttribute.Attribute.Type.ToString());
                            }
                        }
                    }
                }
            }
            else
            {
                result.Add(parameter.Name, parameter.Object.Type.ToString());
            }
            return result;
        }

    }
}
