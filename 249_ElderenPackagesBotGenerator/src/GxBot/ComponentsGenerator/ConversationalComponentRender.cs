/*
 * Holds the shared state and generation logic behind every conversational component. The
 * constructor stores the response and calls Initialize, which takes input names and auxiliary
 * variables from the subclass's GetParameters and copies the intent's out slots as attributes.
 * Subclasses set the output object and collection flag during that call. The Generate methods
 * later turn this state into dictionaries rendered by TemplateAssist, or into variables added to a
 * variables part. GetGenericVariables rewrites the auxiliary variables in place, so the
 * Type:CustomEDBType pairs that GetParms reports depend on whether conversational variables were
 * built before it.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;
using Elderen.Packages.BotGenerator.Helpers;

namespace Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator
{
    abstract class ConversationalComponentRender
    {
        /// <summary>
        /// Subclasses set this during construction. It stays null when there is no structured
        /// output, which makes SetKBObject fall back to out.speech and skips the output variables.
        /// </summary>
        internal KBObject m_OutputObject;
        /// <summary>
        /// This initializer and the one for m_AuxVars are replaced by the lists GetParameters
        /// returns through its out parameters.
        /// </summary>
        internal List<string> m_InVariables = new List<string>();
        internal List<ConversationalComponentVariables> m_AuxVars = new List<ConversationalComponentVariables>();
        internal Response m_Response;
        /// <summary>
        /// Names of the intent's out slots, passed to the form and instance templates.
        /// </summary>
        internal List<string> m_Attributes = new List<string>();
        /// <summary>
        /// Only the transaction subclass fills this; the instance template always receives it, and
        /// it is empty otherwise.
        /// </summary>
        internal List<string> PrimaryKeys = new List<string>();

        public string OutputName { get; set; }
        public string OutputType { get; set; }
        public bool OutputIsCollection { get; set; }
        public string TemplateFile { get; set; }

        internal bool ValidGeneration { get; set; }

        public ConversationalComponentRender(Response response)
        {
            // m_Response must be set before Initialize, because the overridden GetParameters and
            // Initialize read it before the subclass constructor body has run.
            m_Response = response;
            Initialize();
        }


        internal virtual void Initialize()
        {
            // The out arguments overwrite the field initializers. The Transaction override calls
            // this first and only then sets its output object.
            GetParameters(out m_InVariables, out m_AuxVars);
            m_Response.BotIntent.OutSlots.ForEach(slot =>
            {
                m_Attributes.Add(slot);
            });
        }

        internal abstract void GetParameters(out List<string> inVariables, out List<ConversationalComponentVariables> auxVars);

        /// <summary>
        /// Three scalar variables every component gets whatever its output: aux and errorMessage as
        /// characters and index as an integer.
        /// </summary>
        internal List<ConversationalComponentVariables> SetGenericVariables()
        {
            return new List<ConversationalComponentVariables>()
            {
                new ConversationalComponentVariables("aux", "bas", eDBType.CHARACTER.ToString(), "False", "ATTCUSTOMTYPE"),
                new ConversationalComponentVariables("index","bas", eDBType.INTEGER.ToString(), "False", "ATTCUSTOMTYPE"),
                new ConversationalComponentVariables("errorMessage", "bas", eDBType.CHARACTER.ToString(), "False", "ATTCUSTOMTYPE")
            };
        }

        /// <summary>
        /// For a collection output named Customer, this adds Customer (collection), CustomerAux and
        /// CustomerLine (single items), all sharing the same custom type and eDBType.
        /// </summary>
        internal List<ConversationalComponentVariables> SetCustomNameVariables(List<ConversationalComponentVariables> variables, string name, string basedType, AttCustomType customType, eDBType eDBTypeIn)
        {
            variables.Add(new ConversationalComponentVariables(name, basedType, name, "True", "ATTCUSTOMTYPE", customType, eDBTypeIn));
            variables.Add(new ConversationalComponentVariables(name + "Aux", basedType, name, "False", "ATTCUSTOMTYPE", customType, eDBTypeIn));
            variables.Add(new ConversationalComponentVariables(name + "Line", basedType, name, "False", "ATTCUSTOMTYPE", customType, eDBTypeIn));
            return variables;
        }

        /// <summary>
        /// Adds output and auxiliary variables only when the output object is a transaction or SDT;
        /// otherwise the list comes back unchanged.
        /// </summary>
        internal List<ConversationalComponentVariables> GetGenericVariables(List<ConversationalComponentVariables> variables)
        {
            if (m_OutputObject is Transaction || m_OutputObject is SDT)
            {
                AttCustomType customType = SourcesGenerator.VariablesHelper.GetGeneralCustomType(m_OutputObject, out eDBType eDBTypeIn);

                // bc marks a transaction output and sdt a structured-type output.
                string based = "bc";
                if (m_OutputObject is SDT)
                {
                    based = "sdt";
                }
                if (OutputIsCollection)
                {
                    variables = SetCustomNameVariables(variables, m_OutputObject.Name, based, customType, eDBTypeIn);

                }
                else
                {
                    variables.Add(new ConversationalComponentVariables(m_OutputObject.Name, based, m_OutputObject.Name, "False", "ATTCUSTOMTYPE", customType, eDBTypeIn));
                }

                var supTypes = Generators.ConversationalSupportedTypes.GetInstance();
                // Each auxiliary entry is changed in place. A supported type takes its prefix and
                // file type. A domain-based entry keeps its domain name and gets BasedOn
                // idBasedOn. Anything else falls back to a bas CHARACTER variable.
                m_AuxVars.ForEach(var =>
                {
                    var supType = supTypes.GetType(var.CustomEDBType);
                    if (supType != null)
                    {
                        var.Type = supType.BasedPrefix;
                        var.CustomEDBType = supType.TypeToFile;
                    }
                    else
                    {
                        // Example: an input based on domain Amount has BasedOnString
                        // Domain:Amount, so it keeps Type Domain and GenerateVariables later looks
                        // up the domain named Amount.
                        if (var.BasedOnString.Contains("Domain"))
                        {
                            var.Type = "Domain";
                            var.BasedOn = "idBasedOn";
                        }
                        else
                        {
                            // When ConversationalSupportedTypes has no entry and the entry is not
                            // domain-based, its custom type becomes CHARACTER, whatever it was
                            // before.
                            var.Type = "bas";
                            var.CustomEDBType = eDBType.CHARACTER.ToString();
                        }
                    }
                    variables.Add(var);
                });
            }
            return variables;
        }

        /// <summary>
        /// Compares names with case-sensitive Equals and returns false for an empty list.
        /// </summary>
        internal bool ExistsInVariables(List<ConversationalComponentVariables> variables, string variable)
        {
            foreach (ConversationalComponentVariables var in variables)
            {
                if (var.Name.Equals(variable))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// type is the parameter's own type name, based is either empty or Domain, and domain is
        /// the domain name. The collection flag is stored as the text True or False.
        /// </summary>
        internal List<ConversationalComponentVariables> AddToAuxVars(List<ConversationalComponentVariables> auxVars, Parameter parameter, string type, string based, string domain)
        {
            if (!string.IsNullOrEmpty(based))
            {
                auxVars.Add(new ConversationalComponentVariables(parameter.Name, based, domain, parameter.Object.IsCollection ? "True" : "False", "ATTCUSTOMTYPE"));
            }
            else
            {
                auxVars.Add(new ConversationalComponentVariables(parameter.Name, "bas", type, parameter.Object.IsCollection ? "True" : "False", "ATTCUSTOMTYPE"));
            }
            return auxVars;
        }

        /// <summary>
        /// Maps each auxiliary name to Type:CustomEDBType; Dictionary.Add throws if two auxiliary
        /// variables share a name.
        /// </summary>
        private Dictionary<string, string> GetParms()
        {
            var sourceParms = new Dictionary<string, string>();
            m_AuxVars.ForEach(var =>
            {
                sourceParms.Add(var.Name, var.BasedOnString);
            });
            return sourceParms;
        }

        /// <summary>
        /// The form template gets the output name (or out.speech), its line variable name, the
        /// out-slot attributes and the collection flag.
        /// </summary>
        internal virtual string GenerateForm()
        {
            var data = SetKBObject(null, true);
            data.Add("attributes", m_Attributes);
            data.Add("isCollection", OutputIsCollection);
            return TemplateAssist.GetTemplateLoadParametersAndRender(PathHelpers.ConversationalWebComponentPath, "generateForm", data);
        }

        /// <summary>
        /// The rules template lists the names of the auxiliary variables, not inVariables, as its
        /// parameters.
        /// </summary>
        internal virtual string GenerateRules()
        {
            Dictionary<string, object> data = new Dictionary<string, object>();
            List<string> inParms = new List<string>();
            m_AuxVars.ForEach(var =>
            {
                inParms.Add(var.Name);
            });
            data.Add("parameters", inParms);
            return TemplateAssist.GetTemplateLoadParametersAndRender(PathHelpers.ConversationalWebComponentPath, "generateRules", data);
        }

        /// <summary>
        /// pks and isSearch default to null and false; only the transaction generator passes its
        /// primary keys and true.
        /// </summary>
        internal virtual string GenerateEvents(List<string> pks = null, bool isSearch = false)
        {
            var data = SetKBObject(null, false);
            data.Add("parameters", GetParms());
            data.Add("action", m_Response.BotIntent.ObjectReferenced?.Name);
            data.Add("isSearch", isSearch);
            data.Add("pks", pks);

            return TemplateAssist.GetTemplateLoadParametersAndRender(PathHelpers.ConversationalWebComponentPath, "generateEvents", data);
        }

        /// <summary>
        /// The instance template receives the widest data set. Building the variables runs
        /// GetGenericVariables, which rewrites the auxiliary entries after the parameters
        /// dictionary has already been captured.
        /// </summary>
        internal virtual string GenerateInstanceSD(bool isSearch = false)
        {
            var data = SetKBObject(null, true);
            data.Add("attributes", m_Attributes);
            data.Add("isCollection", OutputIsCollection);
            data.Add("response", m_Response);
            data.Add("isSearch", isSearch);
            data.Add("parameters", GetParms());
            data.Add("variables", GetConversationalVariables());
            data.Add("action", m_Response.BotIntent.ObjectReferenced?.Name);
            data.Add("pks", PrimaryKeys);

            return TemplateAssist.GetTemplateLoadParametersAndRender(PathHelpers.ConversationalSDComponentPath, "generateInstance", data);
        }

        /// <summary>
        /// Each conversational variable is reused by name if the part has it, or added otherwise. A
        /// custom type takes precedence, a domain is resolved by name in the model, and the rest
        /// parse CustomEDBType as an eDBType member name.
        /// </summary>
        internal virtual void GenerateVariables(VariablesPart variables)
        {
            GetConversationalVariables().ForEach(genVar =>
            {
                var outputVariab = SetVariable(variables, genVar.Name);
                // IsCollection holds True or False as text, and Boolean.Parse accepts the
                // lower-cased form as well.
                outputVariab.IsCollection = Boolean.Parse(genVar.IsCollection.ToLower());
                if (genVar.CustomType != null)
                {
                    outputVariab.Type = genVar.EDBType;
                    outputVariab.SetPropertyValue("ATTCUSTOMTYPE", genVar.CustomType);
                }
                else if (genVar.IsDomain)
                {
                    var domain = Domain.Get(variables.Model, new QualifiedName(genVar.CustomEDBType));
                    outputVariab.Type = eDBType.DOMAIN;
                    outputVariab.DomainBasedOn = domain;
                }
                else
                {
                    // Enum.Parse throws if CustomEDBType is not an eDBType member name.
                    outputVariab.Type = (eDBType)Enum.Parse(typeof(eDBType), genVar.CustomEDBType);
                }

            });
        }

        /// <summary>
        /// The three generic variables are always present; output and auxiliary variables are added
        /// only when an output object exists.
        /// </summary>
        private List<ConversationalComponentVariables> GetConversationalVariables()
        {
            var variables = SetGenericVariables();
            if (m_OutputObject != null)
            {
                variables = GetGenericVariables(variables);
            }
            return variables;
        }

        private Variable SetVariable(VariablesPart variables, string name)
        {
            Variable outputVariable = variables.GetVariable(name);
            if (outputVariable == null)
            {
                outputVariable = variables.Add(name);
            }
            return outputVariable;
        }

        internal Dictionary<string, object> SetKBObject(Dictionary<string, object> data = null, bool includeLine = false)
        {
            if (data == null)
            {
                data = new Dictionary<string, object>();
            }

            // SDT and transaction outputs use their own name; anything else, including no output,
            // uses out.speech.
            if (m_OutputObject != null && m_OutputObject.Type == Jalnora.Elderen.Common.ObjClass.SDT)
            {
                data.Add("kbObject", m_OutputObject.Name);
            }
            else if (m_OutputObject != null && m_OutputObject.Type == Jalnora.Elderen.Common.ObjClass.Transaction)
            {
                data.Add("kbObject", m_OutputObject.Name);
            }
            else
            {
                data.Add("kbObject", "out.speech");
            }

            if (includeLine)
            {
                // The key is line, and only the suffix is lower-cased, so an output named Customer
                // gives Customerline; without an output the value is an empty string.
                data.Add("Line".ToLower(), m_OutputObject != null ? m_OutputObject.Name + "Line".ToLower() : string.Empty);
            }

            return data;
        }
    }
}
