/*
 * Builds the source text of a conversational procedure for one intent by walking the referenced
 * procedure's parameters and passing what it finds to a provider-specific StringTemplate group.
 * GetSource scans every signature parameter. The first parameter typed as the bot's Context SDT
 * becomes a synthetic context slot. Output parameters fill the inherited output fields
 * (m_OutputObject, m_OutputIsCollection, m_CustomTypeOutput, OutputName, OutputType) and the image
 * or geo-point flags. Input parameter names choose which intent slots are passed on.
 * SetCustomVariables and GetCustomVariables read the state GetSource leaves behind, so GetSource
 * should run first for the same intent.
 */
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Elderen.Packages.BotGenerator.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Procedure-specific generator: collects output details into the base class fields, then
    /// renders ConversationalProcedure.stg through the shared before/after wrapping.
    /// </summary>
    internal class ConversationalSourceProcedure : ConversationalSourceRender, IConversationalSourceGenerator
    {

        private const string CHATBOT = "Chatbot";
        private const string CONTEXT = "Context";
        private const string CONTEXTIN = "ContextIn";
        /// <summary>
        /// ContextIn and ContextOut name the synthetic slot depending on the context parameter's
        /// direction; CONTEXT is the object name IsContextType looks for inside the bot's
        /// namespace.
        /// </summary>
        private const string CONTEXTOUT = "ContextOut";

        public ConversationalSourceProcedure()
        { }

        public string GetSource(Intent intent, string provider)
        {
            KBObject kbObject = intent.ObjectReferenced;
            List<Slot> slots = intent.Slots;
            // Cleared so the SDT/transaction branch further down reflects only an output object
            // found in this procedure.
            m_OutputObject = null;

            List<string> InVariables = new List<string>();
            // The referenced object must be a Procedure; otherwise procedure is null and the
            // signature loop throws.
            Procedure procedure = kbObject as Procedure;
            int numberOfParms = 0;
            bool hasImage = false;
            string imageVar = string.Empty;
            bool hasGeoPoint = false;
            string geoPointVar = string.Empty;
            string geoPointInVar = string.Empty;
            int parameterPosition = 0;
            int parameterDefinitionPosition = 0;
            Slot contextSlot = null;
            List<string> outSlots = intent.OutSlots;
            foreach (Jalnora.Elderen.Common.Objects.Signature signature in procedure.Rules.Signatures)
            {
                foreach (Parameter parameter in signature.Parameters)
                {
                    // Zero-based index over all parameters of all signatures, outputs included;
                    // for example the third parameter of the first signature gets 2.
                    parameterPosition = numberOfParms++;
                    if (parameter.Accessor == RuleDefinition.ParameterAccess.InputOutput || parameter.Accessor == RuleDefinition.ParameterAccess.Output)
                    {
                        // Only the first context-typed parameter yields a slot, because
                        // GenerateContextSlot refuses once contextSlot is set. That parameter is
                        // removed from the out-slot list and is not treated as a data output.
                        if (GenerateContextSlot(parameter, intent.BotName, CONTEXTOUT, ref contextSlot))
                        {
                            // Remembered so the context slot can be inserted at this index in the
                            // in-slot list after the loop.
                            parameterDefinitionPosition = parameterPosition;
                            if (outSlots.Contains(parameter.Name))
                            {
                                outSlots.Remove(parameter.Name);
                            }
                            continue;
                        }
                        Variable edbOutVariable = parameter.Object as Variable;
                        // Overwritten by each non-context output parameter, so the last one
                        // decides.
                        m_OutputIsCollection = edbOutVariable.IsCollection;
                        // For SDT or external-object outputs, the ATTCUSTOMTYPE property resolves
                        // the referenced KB object, which becomes m_OutputObject. The raw property
                        // value is kept so SetOutputVar can give the output variable the same
                        // custom type.
                        if (parameter.Object.Type.Equals(eDBType.EXTERNAL_OBJECT) || parameter.Object.Type.Equals(eDBType.SDT))
                        {
                            foreach (Property property in edbOutVariable.Properties)
                            {
                                if (property.Name.Equals("ATTCUSTOMTYPE"))
                                {
                                    m_CustomTypeOutput = property.Value;
                                    EntityKey key = StructureTypeReference.Deserialize(property.Value as AttCustomType).Key;
                                    KBObject customTypeObject = (parameter.Object as IModelable).Model.Objects.Get(key);
                                    if (parameter.Object.Type.Equals(eDBType.SDT))
                                    {
                                        m_OutputObject = customTypeObject;
                                    }
                                    else if (parameter.Object.Type.Equals(eDBType.EXTERNAL_OBJECT))
                                    {
                                        m_OutputObject = customTypeObject;
                                    }
                                }
                            }
                            continue;
                        }
                        // For an output named among the intent's out-slots, its name becomes
                        // OutputName. A domain-based variable reports the domain name as
                        // OutputType and switches m_BasedCustomType to idBasedOn, which
                        // GetCustomVariables then hands to the template.
                        if (intent.OutSlots.Contains(edbOutVariable.Name) && (!edbOutVariable.Type.Equals(eDBType.IMAGE) || !edbOutVariable.Type.Equals(eDBType.GEOSPATIAL_POINT)))
                        {
                            OutputName = edbOutVariable.Name;
                            if (edbOutVariable.DomainBasedOn != null)
                            {
                                OutputType = edbOutVariable.DomainBasedOn.Name;
                                m_BasedType = "Domain";
                                m_BasedCustomType = "idBasedOn";
                            }
                            else
                            {
                                OutputType = edbOutVariable.Type.ToString();
                            }
                        }
                        // Only the first image output is recorded; with image outputs A then B,
                        // imageVar stays A.
                        if (!hasImage)
                        {
                            hasImage = edbOutVariable.Type.Equals(eDBType.IMAGE);
                            if (hasImage)
                            {
                                imageVar = edbOutVariable.Name;
                            }
                        }
                        if (!hasGeoPoint)
                        {
                            hasGeoPoint = edbOutVariable.Type.Equals(eDBType.GEOSPATIAL_POINT);
                            if (hasGeoPoint)
                            {
                                geoPointVar = edbOutVariable.Name;
                            }
                        }
                        continue;
                    }
                    if (parameter.Accessor == RuleDefinition.ParameterAccess.Input)
                    {
                        // An input context parameter becomes the ContextIn slot, but its name is
                        // still added to InVariables like any other input.
                        if (GenerateContextSlot(parameter, intent.BotName, CONTEXTIN, ref contextSlot))
                        {
                            parameterDefinitionPosition = parameterPosition;
                        }
                        else if (parameter.Object.Type.Equals(eDBType.GEOSPATIAL_POINT))
                        {
                            // The geo-point input name travels as geoPointVariableIn, which
                            // GenerateSource forwards to the "before" section.
                            geoPointInVar = parameter.Name;
                        }
                        InVariables.Add(parameter.Name);
                        continue;
                    }
                }
            }

            // Keeps only intent slots whose names match input parameters; matching image and
            // geo-point slots are renamed by GetInSlots.
            List<Slot> inSlots = GetInSlots(slots, InVariables);
            if (contextSlot != null)
            {
                // Example: inputs a, b and a context input at index 2, with slots for a and b,
                // give [a, b, ContextIn].
                inSlots.Insert(parameterDefinitionPosition, contextSlot);
            }

            // Each provider has its own template group under the packages path.
            string templatePath = Path.Combine(PathHelper.PackagesPath, "BotGenerator", provider, "ConversationalProcedure.stg");
            var parameters = new Dictionary<string, object>();
            parameters.Add("procedure", procedure);
            parameters.Add("action", intent.ActionName.ToUpper());
            parameters.Add("variables", inSlots);
            parameters.Add("outSlots", outSlots);
            parameters.Add("isCollection", m_OutputIsCollection);
            parameters.Add("imageVariable", imageVar);
            parameters.Add("responses", intent.ResponsesList);
            parameters.Add("geoPointVariable", geoPointVar);
            parameters.Add("geoPointVariableIn", geoPointInVar);
            // An SDT or transaction output means the template works with a named object (directOut
            // false), and hasImage/hasGeoPoint are not supplied. Otherwise the single output is
            // rendered directly.
            if (m_OutputObject != null)
            {
                parameters.Add("directOut", false);
                if (m_OutputObject is SDT)
                {
                    SDT sdt = m_OutputObject as SDT;
                    parameters.Add("kbObject", sdt.Name);
                }
                else
                {
                    // Any output object that is not an SDT is read as a Transaction here.
                    Transaction transaction = m_OutputObject as Transaction;
                    parameters.Add("kbObject", transaction.Name);
                }
            }
            else
            {
                parameters.Add("hasImage", hasImage);
                parameters.Add("hasGeoPoint", hasGeoPoint);
                parameters.Add("directOut", true);
                parameters.Add("kbObject", null);
            }

            parameters.Add("parent", intent.BotName);
            // GenerateSource surrounds the rendered body with the before and after sections.
            return GenerateSource(templatePath, "init", parameters, intent);
        }

        /// <summary>
        /// Returns true only on the call that creates the slot; once contextSlot is non-null every
        /// later parameter returns false, even a second context-typed one.
        /// </summary>
        public bool GenerateContextSlot(Parameter parameter, string instanceName, string contextName, ref Slot contextSlot)
        {
            if (contextSlot == null && IsContextType(parameter, instanceName))
            {
                contextSlot = new Slot()
                {
                    IsContext = true,
                    Name = contextName
                };

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True only for an SDT parameter whose ATTCUSTOMTYPE resolves to an object with qualified
        /// name (instanceName, "Context"); every other type returns false.
        /// </summary>
        public bool IsContextType(Parameter parameter, string instanceName)
        {
            if (parameter.Object.Type == eDBType.SDT)
            {
                StructureTypeReference reference = StructureTypeReference.Deserialize((parameter.Object as Variable).GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE"));
                QualifiedName name = KBObject.Get((parameter.Object as IModelable).Model, reference.Key).QualifiedName;
                if (name.Equals(new QualifiedName(instanceName, CONTEXT)))
                {
                    return true;
                }
            }

            return false;
        }

        private string m_BasedType = "bas";
        /// <summary>
        /// Custom-type key handed to the CustomVariable template. GetSource switches it to
        /// idBasedOn for a domain-based output, and SetCustomVariables resets it.
        /// </summary>
        private string m_BasedCustomType = "ATTCUSTOMTYPE";

        /// <summary>
        /// Uses the Provider property, not the provider argument of GetSource, so Provider must be
        /// set before this runs; action is not used.
        /// </summary>
        internal override string GetCustomVariables(string variable, string type, string action, string edbType, bool isCollection = false)
        {
            string templatePath = Path.Combine(PathHelper.PackagesPath, "BotGenerator", Provider, "CustomVariable.stg");
            Template tpl = GetTemplate(templatePath, "init");
            return RenderCustomVariables(variable, type, edbType, tpl, m_BasedCustomType, isCollection);
        }

        /// <summary>
        /// Declares output parameters as variables of their own types, then adds the standard
        /// variables and the main output variable through CommonSetVariables.
        /// </summary>
        public void SetCustomVariables(Intent intent, VariablesPart variables)
        {
            KBObject kbObject = intent.ObjectReferenced;
            m_BasedCustomType = "ATTCUSTOMTYPE";
            foreach (Jalnora.Elderen.Common.Objects.Signature signature in (kbObject as Procedure).Rules.Signatures)
            {
                foreach (Parameter parameter in signature.Parameters)
                {
                    if (parameter.Accessor == RuleDefinition.ParameterAccess.InputOutput || parameter.Accessor == RuleDefinition.ParameterAccess.Output)
                    {
                        // External-object outputs get no variable of their own here.
                        if (parameter.Object.Type.Equals(eDBType.EXTERNAL_OBJECT))
                        {
                            continue;
                        }

                        // SDT outputs and the parameter named OutputName are skipped here, leaving
                        // the main output to SetOutputVar.
                        if (!parameter.Object.Type.Equals(eDBType.SDT) && !parameter.Name.Equals(OutputName))
                        {
                            SetVariable(variables, parameter.Name).Type = parameter.Object.Type;
                        };
                    }
                }
            }

            CommonSetVariables(variables, intent);
        }
    }
}
