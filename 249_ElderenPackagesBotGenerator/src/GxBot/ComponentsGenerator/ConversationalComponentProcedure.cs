/*
 * Builds the conversational component parts for an intent backed by a procedure. The output object
 * comes from the procedure's structured output parameters, and the auxiliary variables come from
 * its input parameters. As in the data-provider variant, GetParameters runs inside the base
 * constructor. The public methods only forward to the shared base generators, which read the state
 * gathered there.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;

namespace Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator
{
    class ConversationalComponentProcedure : ConversationalComponentRender, IConversationalComponentGenerator
    {
        public ConversationalComponentProcedure(Response response) : base(response)
        {
        }

        public string GetEvents()
        {
            return GenerateEvents();
        }

        public string GetForm()
        {
            return GenerateForm();
        }

        public string GetRules()
        {
            return GenerateRules();
        }

        public string GetInstanceSD()
        {
            return GenerateInstanceSD();
        }

        public void SetVariables(Jalnora.Elderen.Common.Parts.VariablesPart variables)
        {
            GenerateVariables(variables);
        }

        /// <summary>
        /// Walks every parameter of every rule signature. Output parameters can set the output
        /// object and collection flag, and input parameters are collected into inVariables and
        /// auxVars.
        /// </summary>
        internal override void GetParameters(out List<string> inVariables, out List<ConversationalComponentVariables> auxVars)
        {
            var kbProcedure = m_Response.BotIntent.ObjectReferenced as Procedure;
            inVariables = new List<string>();
            auxVars = new List<ConversationalComponentVariables>();
            foreach (var signature in kbProcedure.Rules.Signatures)
            {
                foreach (var signatureParameter in signature.Parameters)
                {
                    if (signatureParameter.Accessor == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.Output)
                    {
                        var outputVariable = signatureParameter.Object as Variable;
                        // Only SDT or business-component outputs set an output object. Scalar
                        // outputs are ignored, and if none is structured, m_OutputObject stays
                        // null and the base class emits only the generic variables.
                        if (signatureParameter.Object.Type.Equals(Jalnora.Elderen.Common.eDBType.SDT) || signatureParameter.Object.Type.Equals(Jalnora.Elderen.Common.eDBType.GX_BUSCOMP))
                        {
                            foreach (var property in outputVariable.Properties)
                            {
                                // The ATTCUSTOMTYPE property carries the structure reference; its
                                // deserialized key is looked up in the parameter's model to get
                                // the SDT or transaction object.
                                if (property.Name.Equals("ATTCUSTOMTYPE"))
                                {
                                    var customType = property.Value as Jalnora.Elderen.Common.CustomTypes.AttCustomType;
                                    var bcType = StructureTypeReference.Deserialize(customType).Key;
                                    var entity = signatureParameter.Object.Model.Objects.Get(bcType);
                                    // When several structured outputs exist, the last one
                                    // processed overwrites both the output object and the
                                    // collection flag.
                                    if (signatureParameter.Object.Type.Equals(Jalnora.Elderen.Common.eDBType.SDT))
                                    {
                                        m_OutputObject = entity;
                                        OutputIsCollection = signatureParameter.Object.IsCollection;
                                    }
                                    else if (signatureParameter.Object.Type.Equals(Jalnora.Elderen.Common.eDBType.GX_BUSCOMP))
                                    {
                                        m_OutputObject = entity;
                                        OutputIsCollection = signatureParameter.Object.IsCollection;
                                    }
                                }
                            }
                        }
                    }
                    else if (signatureParameter.Accessor == Jalnora.Elderen.Common.CustomTypes.RuleDefinition.ParameterAccess.Input)
                    {
                        // Input parameters are handled as in the data-provider generator: the
                        // parameter's type name is the default, replaced by Domain and the domain
                        // name when the same-named procedure variable is domain-based.
                        inVariables.Add(signatureParameter.Name);
                        string based = signatureParameter.Object.Type.ToString();
                        string based2 = "";
                        string based3 = "";
                        foreach (var variable in kbProcedure.Variables.Variables)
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

                        // AddToAuxVars picks Type Domain when based2 is set; otherwise it uses
                        // Type bas with the parameter's type name as the custom type.
                        auxVars = AddToAuxVars(auxVars, signatureParameter, based, based2, based3);
                    }
                }
            }
        }
    }
}
