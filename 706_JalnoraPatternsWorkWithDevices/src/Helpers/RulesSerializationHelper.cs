/*
 * Builds the "rules" and "parameters" XML for a pattern instance element from its "rules" property
 * text and from data provider spec documents. AddRules is the entry point. When the rules text is
 * not empty, it reads the rules signature to add a parameters element to the target, then
 * validates the text and emits a "prompt" element for each prompt rule. After that, each data
 * provider document appends its own rules. The same usedVariables set is passed to every name
 * normalization and data provider call for the element.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.AST;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.SmartDevices.Common;
using System;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
    public class RulesSerializationHelper
    {
        /// <summary>
        /// Fills xmlElement with the element's rule parameters and a "rules" child. Both the parsed
        /// rules text and every data provider document contribute to the rules.
        /// </summary>
        public static void AddRules(PatternInstanceElement element, XmlElement xmlElement, HashSet<string> usedVariables, IEnumerable<XmlDocument> dataProviderInfoList)
        {
            // Created up front so the prompt rules and the data provider rules share one
            // container, but attached only at the end.
            XmlElement rules = xmlElement.OwnerDocument.CreateElement("rules");

            string rulesText = element.Attributes.GetPropertyValue<string>("rules");

            if (!string.IsNullOrEmpty(rulesText))
            {
                // One ParserInfo serves both the signature read and the validation/AST pass, so
                // both see the same parse context.
                ParserInfo info = WorkWithDevicesSources.GetParserInfoForElement(element, ParserType.WorkWithDevicesSource);

                // Get the parameters from the events and business rules
                AddParameters(element, xmlElement, rulesText, info, usedVariables);

                // Add the list of actions for this rule
                AddList(element, rules, rulesText, info, usedVariables, dataProviderInfoList);
            }

            // Add data provider rules
            PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(element);
            // Runs even when the rules text is empty, so data provider rules can appear without
            // any user rules.
            foreach (XmlDocument dataProviderInfo in dataProviderInfoList)
            {
                DataProviderSpecFileHelper.AppendRulesXml(rules, dataProviderInfo, panelElement, usedVariables);
            }

            // Skips an empty "rules" node; with no prompts and no data provider output, nothing is
            // attached.
            if (rules.ChildNodes.Count > 0)
                xmlElement.AppendChild(rules);
        }

        /// <summary>
        /// Turns the declared rule signature into "parameter" elements that carry the name,
        /// accessor and lowercased type.
        /// </summary>
        static void AddParameters(PatternInstanceElement element, XmlElement xmlElement, string rulesText, ParserInfo info, HashSet<string> usedVariables)
        {
            IList<RuleDefinition> signature = new List<RuleDefinition>();
            // The loop is the body of this if, so nothing is emitted when the signature cannot be
            // loaded.
            if (SourceHelper.LoadSignature(info, rulesText, false, signature))
            foreach (RuleDefinition rule in signature)
            {
                XmlElement parameters = xmlElement.OwnerDocument.CreateElement("parameters");

                foreach (RuleDefinition.ParameterDefinition parameter in rule.GetParameters())
                {
                    // Variable parameters get an "&" prefix before normalization, e.g. a var named
                    // Code becomes "&Code".
                    string parameterName = (parameter.IsVar ? "&" : "") + parameter.Name;

                    XmlElement parameterElement = xmlElement.OwnerDocument.CreateElement("parameter");
                    string normalizedName = ActionSerializationHelper.NormalizeParameterName(parameterName, element.Instance.Model, usedVariables);
                    parameterElement.SetAttribute("name", normalizedName);
                    parameterElement.SetAttribute("accessor", InterfaceMetadataHelper.GetParameterAccessor(parameter.AccessType));
                    // The data type number is cast to eDBType and its enum name is lowercased for
                    // the "Type" attribute.
                    parameterElement.SetAttribute("Type", ((eDBType)parameter.Type.DataType).ToString().ToLower());

                    parameters.AppendChild(parameterElement);
                }

                // Inserted as the first child so the parameters precede anything already in
                // xmlElement.
                if (xmlElement.HasChildNodes)
                    xmlElement.InsertBefore(parameters, xmlElement.FirstChild);
                else
                    xmlElement.AppendChild(parameters);
                // Only the first signature definition is serialized; the loop stops after it.
                break;
            }
        }

        static void AddList(PatternInstanceElement element, XmlElement rules, string rulesText, ParserInfo info, HashSet<string> usedVariables, IEnumerable<XmlDocument> dataProviderInfoList)
        {
            IParserEngine2 engine = CalroRaServices.Language.CreateEngine() as IParserEngine2;
            // If the rules text fails validation, no prompt elements are produced; data provider
            // rules are still added by the caller.
            if (engine.Validate(info, rulesText))
            {
                VariablesPart variablesPart = WorkWithDevicesSources.GetVariablesPartForElement(element);
                // Builds the AST for the rules and collects every rule node; the cast goes through
                // object because IParserRule is not statically a RuleNode.
                IList<RuleNode> ruleList = ASTNodeFactory.Create(engine.Structure, element.InstancePart, variablesPart, info).GetAll<IParserRule>().Select(r => (RuleNode)(object)r).ToList();
                foreach (RuleNode rule in ruleList)
                {
                    // Only "prompt" rules are serialized; other rule kinds are ignored here.
                    if (rule.RuleName == "prompt")
                    {
                        XmlElement ruleElement = rules.OwnerDocument.CreateElement("prompt");
                        rules.AppendChild(ruleElement);

                        // Add the name of the attribute variable
                        foreach (RuleConditionNode condition in rule.Conditions)
                        {
                            // Only the first condition names the control; the break stops after
                            // it.
                            string funcName = ActionSerializationHelper.GetAttributeVariableName(condition.Expression, false);
                            ruleElement.SetAttribute("control", Format.NormalizeCase(funcName));
                            break;
                        }

                        // Get all properties
                        bool firstParameter = true;
                        XmlElement parameters = null;
                        string referenceParentObject = null;
                        foreach (AbstractNode parameter in rule.Parameters)
                        {
                            // Get the function name
                            if (firstParameter)
                            {
                                firstParameter = false;

                                // The first parameter is the call target rather than a value, and
                                // the continue below skips the value handling for it.
                                string funcName = NameHelper.GetExpressionText(parameter.Node);

                                int indexSplit = funcName.IndexOf('.');
                                // For "Proc.Part.Item" the object name is "Proc"; text without a
                                // dot is used whole.
                                referenceParentObject = indexSplit == -1 ? funcName : funcName.Substring(0, indexSplit);
                                KBObject referenceProcedure = info.Model.Objects.GetByName("Objects", null, referenceParentObject).FirstOrDefault();
                                // If an object with that name exists, "call" is its type and name
                                // joined by "-". Otherwise the raw expression text is kept.
                                ruleElement.SetAttribute("call", referenceProcedure == null ? funcName : referenceProcedure.Type + "-" + referenceProcedure.Name);

                                // Normalize function name case and set property in case it is newly set
                                if (referenceProcedure != null && indexSplit != -1)
                                {
                                    // The path after the first dot, e.g. ["Part","Item"], has its
                                    // case fixed against the object before it is written as
                                    // instanceComponent.
                                    List<string> procedureStructureSplit = funcName.Substring(indexSplit + 1).Split('.').ToList();
                                    ActionSerializationHelper.FixCase(referenceProcedure, procedureStructureSplit);
                                    ruleElement.SetAttribute("instanceComponent", string.Join(".", procedureStructureSplit));
                                }
                                continue;
                            }

                            // Created lazily, so a prompt whose only parameter is the call target
                            // gets no "parameters" element.
                            if (parameters == null)
                            {
                                parameters = rules.OwnerDocument.CreateElement("parameters");
                                ruleElement.AppendChild(parameters);
                            }

                            // Get the variable
                            string parameterName = ActionSerializationHelper.GetAttributeVariableName(parameter, false);

                            XmlElement parameterElement = rules.OwnerDocument.CreateElement("parameter");
                            parameters.AppendChild(parameterElement);

                            // Each remaining parameter becomes a value normalized against the
                            // model and the shared usedVariables set.
                            parameterElement.SetAttribute("value", ActionSerializationHelper.NormalizeParameterName(parameterName, info.Model, usedVariables));
                        }

                        PatternInstanceElement panelElement = LayoutReferenceHelper.GetPanelElement(element);
                        // Add data provider events
                        foreach (XmlDocument dataProviderInfo in dataProviderInfoList)
                        {
                            // referenceParentObject stays null when the prompt has no parameters,
                            // and it is passed on as null in that case.
                            DataProviderSpecFileHelper.AddAfterPromptService(dataProviderInfo, "AfterPrompt", ruleElement, referenceParentObject, panelElement, usedVariables);
                        }
                    }
                }
            }
        }
    }
}
