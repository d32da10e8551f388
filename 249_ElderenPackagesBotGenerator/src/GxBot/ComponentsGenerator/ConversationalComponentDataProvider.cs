/*
 * Builds the conversational component parts for an intent whose referenced object is a data
 * provider. The output structure and its collection flag come from the provider's properties, and
 * the auxiliary variables come from the input parameters of its rule signatures. The shared base
 * class calls GetParameters while it is being constructed, so this state exists before any public
 * Get or Set method forwards to the base generators.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Elderen.Packages.BotGenerator.Generators;
using System;
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator
{
    class ConversationalComponentDataProvider : ConversationalComponentRender, IConversationalComponentGenerator
    {
        public ConversationalComponentDataProvider(Response response) : base(response)
        {
        }

        /// <summary>
        /// Runs from the base constructor through Initialize, so m_Response is already set when the
        /// referenced object is read here.
        /// </summary>
        internal override void GetParameters(out List<string> inVariables, out List<ConversationalComponentVariables> auxVars)
        {
            var kbDataProvider = m_Response.BotIntent.ObjectReferenced as DataProvider;
            inVariables = new List<string>();
            auxVars = new List<ConversationalComponentVariables>();

            foreach (Property m_Properties in kbDataProvider.Properties)
            {
                if (m_Properties.Name.Equals("OutputSDT"))
                {
                    // OutputSDT holds a reference whose EntityKey is resolved through the
                    // provider's model to the output object used later by the variable and
                    // template generators.
                    var data = ((m_Properties.Value as Jalnora.Elderen.Common.CustomTypes.DataProviderOutputReference).EntityKey);
                    m_OutputObject = kbDataProvider.Model.Objects.Get(data);
                }
                else if (m_Properties.Name.Equals("OutputCollection"))
                {
                    // OutputCollection decides whether the base class adds the collection trio of
                    // output variables or a single one.
                    OutputIsCollection = (bool)m_Properties.Value;
                }
            }

            foreach (var signature in kbDataProvider.Rules.Signatures)
            {
                foreach (var signatureParameter in signature.Parameters)
                {
                    // Only input parameters become auxiliary variables; the output is taken from
                    // the properties above, not from the signature.
                    if (signatureParameter.Accessor == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.Input)
                    {
                        inVariables.Add(signatureParameter.Name);
                        // based is the parameter's own type name; based2 and based3 switch to
                        // Domain and the domain name when a same-named provider variable is
                        // domain-based, and with several matches the last one wins.
                        string based = signatureParameter.Object.Type.ToString();
                        string based2 = "";
                        string based3 = "";
                        foreach (var variable in kbDataProvider.Variables.Variables)
                        {
                            if (variable.Name.Equals(signatureParameter.Name))
                            {
                                if (variable.DomainBasedOn != null && variable.DomainBasedOn.Name != "")
                                {
                                    based2 = "Domain";
                                    based3 = variable.DomainBasedOn.Name;
                                }
                            }
                        }

                        // For example, an input typed NUMERIC with no domain becomes Type bas with
                        // custom type NUMERIC, while one based on domain Amount becomes Type
                        // Domain with custom type Amount.
                        auxVars = AddToAuxVars(auxVars, signatureParameter, based, based2, based3);
                    }
                }
            }
        }

        public string GetForm()
        {
            return GenerateForm();
        }

        public void SetVariables(Jalnora.Elderen.Common.Parts.VariablesPart variables)
        {
            GenerateVariables(variables);
        }

        public string GetRules()
        {
            return GenerateRules();
        }

        public string GetEvents()
        {
            return GenerateEvents();
        }

        public string GetInstanceSD()
        {
            return GenerateInstanceSD();
        }
    }
}
