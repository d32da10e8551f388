/*
 * Shared base for conversational source generators. It loads StringTemplate templates and fills
 * them with slots, responses and transaction checks. It wraps rendered bodies with before/after
 * sections from a common procedure helper template, filters intent slots down to input parameters,
 * and renders variable declarations. It also adds standard and output variables to a
 * VariablesPart. Derived generators set the output fields, directly or through SetOuputObject;
 * SetOutputVar and the base GetCustomVariables read them, so they must be set first.
 */
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator;
using Elderen.Packages.BotGenerator.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static Elderen.Packages.BotGenerator.Helpers.TemplateAssist;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    internal class ConversationalSourceRender
    {
        public string Provider { get; set; }

        /// <summary>
        /// Output object (SDT or Transaction) whose name labels the output variable; null means the
        /// output is a plain value described by OutputName and OutputType.
        /// </summary>
        internal KBObject m_OutputObject;
        internal bool m_OutputIsCollection;
        /// <summary>
        /// ATTCUSTOMTYPE value copied onto the output variable and its line variable when the
        /// output type is SDT or external object.
        /// </summary>
        internal object m_CustomTypeOutput;

        public string OutputName { get; set; }
        public string OutputType { get; set; }
        public Intent CurrentIntent { get; set; }

        public List<ConversationalComponentVariables> OutVars { get; set; } = new List<ConversationalComponentVariables>();

        /// <summary>
        /// Variables SetStandardVariables ensures exist: DOMAIN items are based on the component
        /// domain, and SDT items are typed with the bot's context SDT.
        /// </summary>
        private Item[] DEFAULT_ITEMS = {
            new Item("ContextPrevMsg", eDBType.SDT),
            new Item("ContextIn", eDBType.SDT),
            new Item("ContextOut", eDBType.SDT),
            new Item("ComponentWeb", eDBType.DOMAIN),
            new Item("ComponentSD", eDBType.DOMAIN),
            new Item("CallPanelSD", eDBType.DOMAIN),
            new Item("HasErrors", eDBType.BOOLEAN),
            new Item("SpeechOut", eDBType.VARCHAR, false, 256),
            new Item("CustomMessage", eDBType.VARCHAR, false, 256)
        };

        /// <summary>
        /// Resolves the file under BotGenerator/Common and uses the group's "init" template.
        /// </summary>
        internal Template GetTemplate(string template)
        {
            string templateFile = Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.PackagesPath, "BotGenerator", "Common", template);
            return GetTemplate(templateFile, "init");
        }

        internal Template GetTemplate(string templateFile, string instance)
        {
            return TemplateAssist.GetTemplate(templateFile, instance);
        }

        internal Template GetTemplateWithBasicParameters(string path, string objectParm, KBObject kbObject, List<Slot> slots)
        {
            Template tpl = GetTemplate(path, "init");
            tpl.Add(objectParm, kbObject.Name);
            tpl.Add("variables", slots);
            return tpl;
        }

        /// <summary>
        /// Each TransactionCheck flag is true only for a non-null, non-empty list; a null list
        /// compares null &gt; 0, which is false.
        /// </summary>
        internal Template GetTemplateWithAdvancedParameters(List<ConversationalForeignRelated> foreigns, List<ConversationalRegularExpression> regularExpressionsAttributes, List<ConversationalEnumerated> enums, Template tpl)
        {
            tpl.Add("foreigns", foreigns);
            tpl.Add("regExp", regularExpressionsAttributes);
            tpl.Add("enums", enums);
            tpl.Add("trnCheck", new TransactionCheck(
                foreigns?.Count > 0,
                regularExpressionsAttributes?.Count > 0,
                enums?.Count > 0));
            return tpl;
        }

        internal Template GetTemplateWithRespones(List<Response> responses, Template tpl)
        {
            return tpl.Add("responses", responses);
        }

        internal Template GetBasicTemplateWithRespones(string path, string objectParm, KBObject kbObject, List<Slot> slots, List<Response> responses)
        {
            Template tpl = GetTemplateWithBasicParameters(path, objectParm, kbObject, slots);
            return GetTemplateWithRespones(responses, tpl);
        }

        internal Template GetFullTemplateForTransaction(
            string path,
            string objectParm,
            Transaction transaction,
            List<Slot> slots,
            List<ConversationalForeignRelated> foreigns,
            List<ConversationalRegularExpression> regularExpressionsAttributes,
            List<ConversationalEnumerated> enums,
            List<Response> responses,
            string action)
        {
            Template tpl = GetTemplateWithBasicParameters(path, objectParm, transaction, slots);
            tpl = GetTemplateWithAdvancedParameters(foreigns, regularExpressionsAttributes, enums, tpl);
            tpl.Add("action", action);
            return GetTemplateWithRespones(responses, tpl);
        }

        #region before and after
        /// <summary>
        /// Result is before section + rendered body + "\r\n" + after section. A "variables" entry
        /// must be a List&lt;Slot&gt;, or the cast throws; when absent, an empty list is used. An
        /// empty geo-point input name becomes null, and an empty instance falls back to "init".
        /// </summary>
        internal string GenerateSource(string templateFile, string instance, Dictionary<string, object> parameters, object action)
        {
            List<Slot> variables = new List<Slot>();
            string geoPointVariableIn = null;

            if (parameters.TryGetValue("variables", out object kbObjectVariables))
            {
                variables = (List<Slot>)kbObjectVariables;
            }

            if (parameters.TryGetValue("geoPointVariableIn", out object geoPointIn))
            {
                geoPointVariableIn = string.IsNullOrEmpty((string)geoPointIn) ? null : (string)geoPointIn;
            }

            return GenerateBeforeSource(action, variables, geoPointVariableIn) +
                GetTemplateLoadParametersAndRender(templateFile, !string.IsNullOrEmpty(instance) ? instance : "init", parameters) +
            "\r\n" + //must have \r\n to generate right new line
            GenerateAfterSource(action, variables);
        }
        /// <summary>
        /// Same data shape for both sections; the after section always receives a null geo-point
        /// input.
        /// </summary>
        private static Dictionary<string, object> BeforeAfterData(object action, List<Slot> variables, string geoIn)
        {
            Dictionary<string, object> message = new Dictionary<string, object>();
            message.Add("action", action);
            message.Add("variables", variables);
            message.Add("geoPointVariableIn", geoIn);

            return message;
        }

        public static string GenerateBeforeSource(object action, List<Slot> variables, string geoIn = null)
        {
            return TemplateAssist.GetTemplateLoadParametersAndRender(
                PathHelpers.ProcuedureSourceHelperPath,
                "before",
                BeforeAfterData(action, variables, geoIn));
        }

        public static string GenerateAfterSource(object action, List<Slot> variables)
        {
            return TemplateAssist.GetTemplateLoadParametersAndRender(
                PathHelpers.ProcuedureSourceHelperPath,
                "after",
                BeforeAfterData(action, variables, null));
        }
        #endregion before and after

        public virtual string GetSource(GxBotGenerator chatbotDefinition)
        {
            return string.Empty;
        }

        /// <summary>
        /// Matching against input names is case-insensitive and keeps the slot order. For geo-point
        /// slots a trailing "_IN" is ignored; for example slot "Location_IN" of type GeoPoint
        /// matches input "location". Matched slots are renamed in place to GXImage or GXGeoPoint,
        /// so the caller's Slot objects change.
        /// </summary>
        internal List<Slot> GetInSlots(List<Slot> slots, List<string> inVariables)
        {
            List<Slot> inSlots = new List<Slot>();
            slots.ForEach(slot =>
            {
                bool isGeoPoint = IsGeoPoint(slot.DataType);
                if (inVariables.Any(v => v.Equals(isGeoPoint && slot.Name.EndsWith("_IN") ? slot.Name.Substring(0, slot.Name.Length - "_IN".Length) : slot.Name, StringComparison.CurrentCultureIgnoreCase)))
                {
                    if (IsImage(slot.DataType))
                    {
                        slot.Name = "GXImage";
                    }
                    else if (isGeoPoint)
                    {
                        slot.Name = "GXGeoPoint";
                    }
                    inSlots.Add(slot);
                }
            });
            return inSlots;
        }

        /// <summary>
        /// Accepts the enum name or "Image", each with or without a leading "@", ignoring case.
        /// </summary>
        private bool IsImage(string sEntity)
        {
            return sEntity.Equals(eDBType.IMAGE.ToString(), StringComparison.CurrentCultureIgnoreCase) ||
                sEntity.Equals("Image", StringComparison.CurrentCultureIgnoreCase) ||
                sEntity.Equals("@" + eDBType.IMAGE.ToString(), StringComparison.CurrentCultureIgnoreCase) ||
                sEntity.Equals("@" + "Image", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Same rule as IsImage: the enum name or "GeoPoint", with or without "@".
        /// </summary>
        private bool IsGeoPoint(string sEntity)
        {
            return sEntity.Equals(eDBType.GEOSPATIAL_POINT.ToString(), StringComparison.CurrentCultureIgnoreCase) ||
                sEntity.Equals("GeoPoint", StringComparison.CurrentCultureIgnoreCase) ||
                sEntity.Equals("@" + eDBType.GEOSPATIAL_POINT.ToString(), StringComparison.CurrentCultureIgnoreCase) ||
                sEntity.Equals("@" + "GeoPoint", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Uses the common CustomVariable.stg, not a provider-specific one.
        /// </summary>
        internal string RederCustomVariables(string variable, string type, string edbType, bool isCollection, string customType = "ATTCUSTOMTYPE")
        {
            Template tpl = GetTemplate("CustomVariable.stg");

            return RenderCustomVariables(variable, type, edbType, tpl, customType, isCollection);
        }

        /// <summary>
        /// A null or empty variable name returns an empty string without touching the template.
        /// isCollection goes to the template as the strings "True"/"False". isNumeric is true only
        /// when edbType equals the NUMERIC name exactly (case-sensitive). Attributes are added, not
        /// replaced, so each call needs a freshly loaded template.
        /// </summary>
        internal string RenderCustomVariables(string variable, string type, string edbType, Template tpl, string customType = "ATTCUSTOMTYPE", bool isCollection = false)
        {
            if (string.IsNullOrEmpty(variable))
            {
                return string.Empty;
            }

            tpl.Add("variable", variable);
            tpl.Add("type", type);
            tpl.Add("edbType", edbType);
            tpl.Add("customType", customType);
            if (isCollection)
            {
                tpl.Add("isCollection", "True");
            }
            else
            {
                tpl.Add("isCollection", "False");
            }

            if (eDBType.NUMERIC.ToString().Equals(edbType))
            {
                tpl.Add("isNumeric", true);
            }
            else
            {
                tpl.Add("isNumeric", false);
            }

            return tpl.Render();
        }

        /// <summary>
        /// Base version renders only when an output object is set and returns an empty string
        /// otherwise; action is not used.
        /// </summary>
        internal virtual string GetCustomVariables(
            string variable,
            string type,
            string action,
            string edbType,
            bool isCollection = false)
        {
            Template tpl = GetTemplate(PathHelpers.CustomVariablesPath, "init");
            if (m_OutputObject != null)
            {
                return RenderCustomVariables(variable, type, edbType, tpl, "ATTCUSTOMTYPE", isCollection);
            }
            else
            {
                return "";
            }
        }

        public virtual string GetCustomVariables()
        {
            return string.Empty;
        }

        /// <summary>
        /// Declares a business-component ("bc") variable named after the object, followed by the
        /// Messages and oneMessage declarations.
        /// </summary>
        internal string GetMessagesAndActionVariables(KBObject kbObject, string action)
        {
            return GetCustomVariables(
                kbObject.Name,
                "bc",
                action,
                kbObject.Name,
                false) +
                GetMessagesVariables(action);
        }

        internal string GetMessagesVariables(string action)
        {
            return GetCustomVariables(
                "Messages",
                "sdt",
                action,
                "Messages, GeneXus.Common",
                false) +
                GetCustomVariables(
                "oneMessage",
                "sdt",
                action,
                "Messages.Message, GeneXus.Common",
                false);
        }

        internal string GetAuxVariables(string action)
        {
            return GetCustomVariables(
                "sames",
                "bas",
                action,
                eDBType.CHARACTER.ToString(),
                false) +
            GetCustomVariables(
                "aux",
                "bas",
                action,
                eDBType.CHARACTER.ToString(),
                false);
        }

        /// <summary>
        /// Adds one boolean per foreign relation; for Inferred "CustomerId" the variable is
        /// existCustomerId. An empty list yields an empty string.
        /// </summary>
        internal string GetForeignVariables(string action, List<ConversationalForeignRelated> foreigns)
        {
            string variables = "";
            foreigns.ForEach(foreign =>
            {
                variables += GetCustomVariables(
                  $"exist{foreign.Inferred}",
                  "bas",
                  action,
                  eDBType.BOOLEAN.ToString(),
                  false);
            });

            return variables;
        }

        /// <summary>
        /// Get-or-add, so calling it repeatedly with one name reuses a single variable and only
        /// updates what the caller sets.
        /// </summary>
        internal Variable SetVariable(VariablesPart variables, string variableName)
        {
            Variable parameterVariable = variables.GetVariable(variableName);
            if (parameterVariable == null)
            {
                parameterVariable = variables.Add(variableName);
            }

            return parameterVariable;
        }

        /// <summary>
        /// Because SetVariable is get-or-add, rerunning this adjusts existing variables instead of
        /// duplicating them. The Messages/Message block sits inside the item loop, and each pass
        /// reuses the same two variables.
        /// </summary>
        internal void SetStandardVariables(VariablesPart variables, Intent intent, bool includeMessages = false)
        {
            foreach (Item item in DEFAULT_ITEMS)
            {
                Variable variable = SetVariable(variables, item.Name);
                variable.Type = item.Type;

                if (variable.Type.Equals(eDBType.DOMAIN))
                {
                    variable.DomainBasedOn = VariablesHelper.GetComponent(variables.Model);
                }
                else if (variable.Type.Equals(eDBType.SDT))
                {
                    variable.SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetContextSDTType(variables.Model, intent.BotDefinition.Name));
                }

                if (includeMessages)
                {
                    Variable messages = SetVariable(variables, "Messages");
                    messages.Type = eDBType.SDT;
                    messages.SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetMessagesSDTCustomType(variables.Model));
                    Variable message = SetVariable(variables, "Message");
                    message.Type = eDBType.SDT;
                    message.SetPropertyValue("ATTCUSTOMTYPE", VariablesHelper.GetMessageSDTLevelCustomType(variables.Model));
                }
            }
        }

        internal void CommonSetVariables(VariablesPart variables, Intent intent, bool includeMessages = false)
        {
            SetStandardVariables(variables, intent, includeMessages);
            SetOutputVar(variables);
        }

        /// <summary>
        /// SDT output maps to SDT and Transaction to EXTERNAL_OBJECT. Otherwise OutputType is
        /// parsed; a null or unparsable name leaves the enum's default value.
        /// </summary>
        internal eDBType GetOutputeDBType()
        {
            if (m_OutputObject is SDT)
            {
                return eDBType.SDT;
            }
            else if (m_OutputObject is Transaction)
            {
                return eDBType.EXTERNAL_OBJECT;
            }
            else
            {
                Enum.TryParse(OutputType, out eDBType dBType);
                return dBType;
            }
        }

        /// <summary>
        /// Nothing is added when there is neither an output object nor an OutputName. For a
        /// collection output labelled "Orders" with includeLineVar, it makes "Orders" a collection
        /// and adds "OrdersLine" of the same type. For SDT or external-object outputs, the stored
        /// custom type is copied onto both variables.
        /// </summary>
        internal void SetOutputVar(VariablesPart variables, bool includeLineVar = true)
        {
            eDBType outputType = GetOutputeDBType();
            string label = m_OutputObject == null ? OutputName : m_OutputObject.Name;

            if (label == null)
            {
                return;
            }
            Variable outputParameterVariable = SetVariable(variables, label);
            outputParameterVariable.Type = outputType;

            Variable outputParameterLineVariable = null;
            if (includeLineVar && m_OutputIsCollection)
            {
                outputParameterVariable.IsCollection = true;
                outputParameterLineVariable = SetVariable(variables, label + "Line");
                outputParameterLineVariable.Type = outputType;
            }

            if (outputType.Equals(eDBType.SDT) || outputType.Equals(eDBType.EXTERNAL_OBJECT))
            {
                outputParameterVariable.SetPropertyValue("ATTCUSTOMTYPE", m_CustomTypeOutput);
                if (includeLineVar)
                {
                    outputParameterLineVariable?.SetPropertyValue("ATTCUSTOMTYPE", m_CustomTypeOutput);
                }
            }
        }

        /// <summary>
        /// Lets callers set the output directly. The custom type is rebuilt only for a non-null SDT
        /// or external-object output, and m_OutputIsCollection is left unchanged.
        /// </summary>
        public void SetOuputObject(KBObject outputObject, eDBType outputType)
        {
            m_OutputObject = outputObject;
            OutputType = outputType.ToString();

            if (m_OutputObject != null)
            {
                if (outputType.Equals(eDBType.SDT) || outputType.Equals(eDBType.EXTERNAL_OBJECT))
                {
                    m_CustomTypeOutput = AttCustomType.CreateFromObject(m_OutputObject, outputType);
                }
            }
        }
    }
}
