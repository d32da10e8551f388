/*
 * Holds a serializable chatbot definition (its intents, flows, entities, variables, channels and
 * generation flags) and derives the lists and flags that code generation reads from it. Flows
 * arrive through the InternalFlows setter, which stamps each one with this bot as its owner, while
 * most other views are rebuilt from the Intents list on every read. Several getters also write to
 * the shared intent and response objects: IntentsComponentOutput sets Provider and Format on
 * responses, BotIntentsWithActions sets BotName and may assign ActionName, and GetEnumerated marks
 * matching slots as enums. BotItems reads m_Instance, so that field must be set before it is used.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Elderen.Patterns.Conversational;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Architecture.Common.Objects;
using Elderen.Packages.BotGenerator.Wrappers;
using Elderen.Packages.BotGenerator.Helpers;
using Elderen.Packages.BotGenerator.GxBot.SourcesGenerator;
using System;
namespace Elderen.Packages.BotGenerator.GxBot
{
    /// <summary>
    /// With DataContract, only members marked DataMember are serialized, under the names given in
    /// their attributes; plain fields such as m_Flows are filled through the matching DataMember
    /// property setters.
    /// </summary>
    [DataContract]
    class GxBotGenerator : IBotComponent
    {
        /// <summary>
        /// Bare bot name without the "Chatbot" suffix; InternalName, Name and ChatbotDefinitionDP
        /// all build on it.
        /// </summary>
        internal String m_Name;
        private string m_InstanceGuid;
        /// <summary>
        /// Null until InternalFlows is first read or set; the setter appends to it and the getter
        /// hands out a copy.
        /// </summary>
        private List<Flow> m_Flows;
        private List<EntityRedirect> m_EntityRedirect = new List<EntityRedirect>();
        internal string m_NotUnderstoodRedirection;
        internal List<Item> m_BotMediaItems = new List<Item>();
        internal KBObject m_Instance;
        public bool HasConversationalObjects;

        /// <summary>
        /// Ordinal, case-sensitive comparison, so any provider value other than exactly "None"
        /// counts as NLP.
        /// </summary>
        public bool IsNLP => !InternalProvider.Equals("None");

        /// <summary>
        /// True when at least one field of at least one flow has one or more redirections; it runs
        /// over the copy returned by InternalFlows.
        /// </summary>
        public bool HasRedirections { get {
                return InternalFlows.Any(flow => flow.InternalFields.Any(var => var.InternalRedirections.Count > 0));
            } }

        public bool HasConditionalResponses
        {
            get
            {
                // A template counts as conditional when its condition string is neither null nor
                // empty.
                return InternalFlows.Any(flow => flow.InternalView.InternalTemplates.Any(temp => !String.IsNullOrEmpty(temp.InternalCondition)));
            }
        }

        public List<Flow> ResponseConditionalFlows => InternalFlows.Where(flow => flow.InternalView.InternalTemplates.Any(temp => !String.IsNullOrEmpty(temp.InternalCondition))).ToList();

        public List<Flow> RedirectionFlows => InternalFlows.Where(flow => flow.InternalFields.Any(variable => variable.InternalRedirections.Count > 0)).ToList();

        /// <summary>
        /// Flows that carry a KBObjectKey, meaning they are tied to a knowledge-base object.
        /// </summary>
        public List<Flow> ConversationalObjectFlows => InternalFlows.Where(flow => flow.KBObjectKey != null).ToList();

        public QualifiedName m_InstanceQualifiedName { get; set; }

        /// <summary>
        /// Base value is empty; derived generators can override it.
        /// </summary>
        public virtual String Provider => "";

        public String BaseSerialName { get; set; }

        /// <summary>
        /// Returns the suffixed name, so for m_Name "Sales" this reads "SalesChatbot".
        /// </summary>
        public String Name
        {
            get
            {
                return this.InternalName;
            }
        }
        public List<Channels.Channel> Channels { get; set; }

        public Guid Id { get; set; }

        /// <summary>
        /// True when a not-understood redirection target has been set, i.e. the stored value is not
        /// the empty string.
        /// </summary>
        public bool RedirectOnError
        {
            get
            {
                return !this.m_NotUnderstoodRedirection.Equals("");
            }
        }

        /// <summary>
        /// Joins each channel's XML in list order, passing this bot and the current target model;
        /// with no channels the result is the empty string.
        /// </summary>
        public string GenerateChannels
        {
            get
            {
                string ch = "";
                if (this.Channels != null)
                {
                    this.Channels.ForEach(channel => ch += channel.GenerateXML(this, UIServices.KB.WorkingEnvironment.TargetModel));
                }
                return ch;
            }
        }

        public List<Intent> Intents { get; set; } = new List<Intent>();

        public List<EntityRedirect> InternaEntityRedirect
        {
            get
            {
                List<EntityRedirect> aux = new List<EntityRedirect>();
                Intents.ForEach(intent =>
                {
                    intent.DialogsTriggers.ForEach(trigger =>
                    {
                        string[] entitiesArgs = Regex.Matches(trigger.Message, @"(@.*?)(?= |,|;| &|-|_|´|`|$)", RegexOptions.IgnoreCase | RegexOptions.Compiled).Cast<Match>().Select(match => match.Value).ToArray();
                        if (entitiesArgs != null)
                        {
                            foreach (string entitiesArg in entitiesArgs)
                            {
                                EntityRedirect y = new EntityRedirect();
                                y.EntityName = entitiesArg.Replace("@", "");
                                y.EntiyRedirectTo = intent.Name.Replace(" ", "");
                                aux.Add(y);
                            }
                        }
                    });
                });
                return aux;
            }
            // Appends the given redirects to m_EntityRedirect rather than replacing it, and throws
            // if value is null.
            set
            {
                if (m_EntityRedirect == null)
                    m_EntityRedirect = new List<EntityRedirect>();
                value.ForEach(o =>
                {
                    m_EntityRedirect.Add(o);
                });
            }
        }

        internal Personality Personality { get; }


        /// <summary>
        /// Reading returns the trimmed bare name, but writing only sets BaseSerialName and leaves
        /// m_Name untouched.
        /// </summary>
        public String SerializatedName
        {
            get { return m_Name.Trim(); }
            set
            {
                this.BaseSerialName = value;
            }
        }
        /// <summary>
        /// Creates a GUID lazily on first read when none is stored; only the setter updates Id, and
        /// a value that is not a valid GUID string makes the Guid constructor throw.
        /// </summary>
        public String InstanceGuid
        {
            get
            {
                if (string.IsNullOrEmpty(m_InstanceGuid))
                {
                    m_InstanceGuid = Guid.NewGuid().ToString();
                }
                return m_InstanceGuid;
            }
            set
            {
                m_InstanceGuid = value;
                if (value != null)
                {
                    this.Id = new Guid(m_InstanceGuid);
                }
            }
        }
        public List<string> NotUnderstoodMessages { get; set; }

        /// <summary>
        /// Returns true only when both SD and web UI generation are on. Otherwise it warns about
        /// each component response: with SD off and web on, it warns about those lacking a custom
        /// SD panel; with web off and SD on, about those lacking a custom web component; and with
        /// both off, only about those lacking both. Reading IntentsComponentOutput here also
        /// updates those responses.
        /// </summary>
        public Boolean sdANDWebGeneration
        {
            get
            {
                if (!InternalSdGenerationUI || !InternalWebGenerationUI)
                {
                    if (!InternalSdGenerationUI && InternalWebGenerationUI)
                    {
                        IntentsComponentOutput.ForEach(action =>
                        {
                            if (action.IsNotCustomSDPanel)
                                CommonServices.Output.AddWarningLine(Resources.Messages.FormatSDUIDisabled(action.BotIntent.Name, Name));
                        }
                            );
                    }
                    else if (!InternalWebGenerationUI && InternalSdGenerationUI)
                    {
                        IntentsComponentOutput.ForEach(action =>
                        {
                            if (action.IsNotCustomWebComponent)
                                CommonServices.Output.AddWarningLine(Resources.Messages.FormatWebUIDisabled(action.BotIntent.Name, Name));
                        }
                        );
                    }
                    else
                    {
                        IntentsComponentOutput.ForEach(action =>
                        {
                            if (action.IsNotCustomWebComponent && action.IsNotCustomSDPanel)
                                CommonServices.Output.AddWarningLine(Resources.Messages.FormatWebAndSDUIDisabled(action.BotIntent.Name, Name));
                        }
                        );
                    }
                }
                return InternalSdGenerationUI && InternalWebGenerationUI;
            }
        }

        public Boolean webOnly
        {
            get
            {
                return InternalWebGenerationUI;
            }
        }

        public Boolean sdOnly
        {
            get
            {
                return InternalSdGenerationUI;
            }
        }
        /// <summary>
        /// Flattens the responses of all intents in intent order; a null Intents list gives an
        /// empty result.
        /// </summary>
        public List<Response> Responses
        {
            get
            {
                List<Response> Responses = new List<Response>();
                if (Intents == null)
                    return Responses;
                foreach (Intent intent in Intents)
                {
                    Responses.AddRange(intent.Responses);
                }
                return Responses;
            }
        }

        /// <summary>
        /// Flattens the slots of all intents in order, so a slot name shared by two intents appears
        /// twice.
        /// </summary>
        public List<Slot> Slots
        {
            get
            {
                List<Slot> slots = new List<Slot>();
                if (Intents == null)
                    return slots;
                Intents.ForEach(intent =>
                {
                    slots.AddRange(intent.Slots);
                });
                return slots;
            }
        }

        public List<BotEntity> Entities { get; set; } = new List<BotEntity>();

        /// <summary>
        /// Updates BasedOn and Type on every item whose name matches exactly; if no item matches,
        /// nothing is added.
        /// </summary>
        internal void ReplaceBotItem(Item item, List<Item> items)
        {
            foreach (Item search in items)
            {
                if (search.Name.Equals(item.Name))
                {
                    search.BasedOn = item.BasedOn;
                    search.Type = item.Type;
                }
            }
        }
        internal bool ExistBotItem(Item item, List<Item> items)
        {
            return ExistBotItem(item.Name, items);
        }
        /// <summary>
        /// Linear search using ordinal, case-sensitive name comparison.
        /// </summary>
        internal  bool ExistBotItem(string item, List<Item> items)
        {
            foreach (Item search in items)
            {
                if (search.Name.Equals(item))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the custom definition when the flag is set; otherwise, for m_Name "Sales", it reads
        /// "SalesChatbot.ChatbotDefinition".
        /// </summary>
        public string ChatbotDefinitionDP
        { get {
                if (InternalUsingCustomDefinition)
                    return InternalCustomDefinition;
                return m_Name + "Chatbot" +
                    ".ChatbotDefinition";
            }
        }

        /// <summary>
        /// Names of built-in variables that BotItems must not add again as custom items.
        /// </summary>
        private enum m_StandardItems
        {
            conversation_id, GXOutput, GXInput, GXResponseImage, GXSetImageResponse, GXClean, GXRedirect, GXQuery, GXQueryParameters, GXOutputCollection, GXValidatedUserInputs,
            GXRedirectFromInput, GXUserId, GXSessionId, GXFromRedirectionAction, GXCleanUserInputs
        }

        /// <summary>
        /// Enum.TryParse with the default options is case-sensitive and also accepts numeric
        /// strings and comma-separated member names, so those inputs count as standard too.
        /// </summary>
        internal bool IsStandardItem(string item)
        {
            if (Enum.TryParse(item, out m_StandardItems aux))
                return true;
            return false;
        }
        /// <summary>
        /// Built in a fixed order: three component items typed by the component domain, then
        /// custom-type image, geo-point and action items, then each instance variable that is
        /// neither already listed nor standard, then one action-flag item per intent with an
        /// ActionName. Because ExistBotItem checks before each add, the first item with a given
        /// name wins. m_Instance must be non-null and have a variables part.
        /// </summary>
        public virtual List<Item> BotItems
        {
            get
            {
                List<Item> items = new List<Item>();
                Domain cuCompDomain = Domain.Get(m_Instance.Model, new QualifiedName("GeneXus.Component"));
                items.Add(new Item("GXComponentWeb", eDBType.BINARY, false, "idBasedOn", 0, 0, cuCompDomain));
                items.Add(new Item("GXComponentSD", eDBType.BINARY, false, "idBasedOn", 0, 0, cuCompDomain));
                items.Add(new Item("GXCallPanelSD", eDBType.BINARY, false, "idBasedOn", 0, 0, cuCompDomain));
                Item imageItem = new Item("GXImage", eDBType.CHARACTER, false, 0, 0);
                imageItem.BasedOn = "ATTCUSTOMTYPE";
                items.Add(imageItem);
                Item geolocationItem = new Item("GXGeoPoint", eDBType.GEOSPATIAL_POINT, false, 0, 0);
                geolocationItem.BasedOn = "ATTCUSTOMTYPE";
                items.Add(geolocationItem);
                Item actionItem = new Item("GXAction", eDBType.VARCHAR, false, 0, 0);
                actionItem.BasedOn = "ATTCUSTOMTYPE";
                items.Add(actionItem);
                m_Instance.Parts.Get<VariablesPart>().Variables.ForEach(variable =>
                {
                    if (!ExistBotItem(variable.Name, items) && !IsStandardItem(variable.Name))
                    { 
                        items.Add(new Item(variable.Name, variable.Type, variable.IsCollection, "ATTCUSTOMTYPE", variable.Length, variable.Decimals, variable.DomainBasedOn));
                    }
                });
                Intents.ForEach(intent =>
                {
                    if (!string.IsNullOrEmpty(intent.ActionName))
                    {
                        string itemName = VariablesGeneration.ActionFlag(intent.ActionName);
                        if (!ExistBotItem(itemName, items))
                            items.Add(new Item(itemName, eDBType.VARCHAR, false, "idBasedOn", 0, 0, null));
                    }
                });
                return items;
            }
        }

        /// <summary>
        /// Matches by exact name against m_BotMediaItems only.
        /// </summary>
        public bool ExistMediaItem(Item searched)
        {
            foreach (Item item in m_BotMediaItems)
            {
                if (searched.Name.Equals(item.Name))
                {
                    return true;
                }
            }
            return false;
        }

        public virtual List<Item> BotMediaItems {
            get
            {
                return m_BotMediaItems;
            }
            set
            {
                m_BotMediaItems = value;
            }
        }

        /// <summary>
        /// Intents and Entities start as empty lists from their initializers; m_Flows stays null
        /// until InternalFlows is used.
        /// </summary>
        public GxBotGenerator()
        {

        }

        /// <summary>
        /// Shallow copy: the Intents, Entities, Channels and NotUnderstoodMessages list references
        /// are shared with the source bot. Flows, variables, custom-definition and disambiguation
        /// settings are not copied.
        /// </summary>
        public GxBotGenerator(GxBotGenerator bot)
        {
            Intents = bot.Intents;
            Entities = bot.Entities;
            InternalName = bot.InternalName;
            // The source getter rebuilds redirects from its intents, and this setter appends them
            // to the new bot's list.
            InternaEntityRedirect = bot.InternaEntityRedirect;
            InternalSdGenerationUI = bot.InternalSdGenerationUI;
            InternalWebGenerationUI = bot.InternalWebGenerationUI;
            Channels = bot.Channels;
            InternalInstanceLanguageTag = bot.InternalInstanceLanguageTag;
            NotUnderstoodMessages = bot.NotUnderstoodMessages;
            InternalNotUnderstoodRedirection = bot.InternalNotUnderstoodRedirection;
            SerializatedName = bot.SerializatedName;
            InternalProvider = bot.InternalProvider;
            HasConversationalObjects = bot.HasConversationalObjects;
            InternalEnableWhatsapp = bot.InternalEnableWhatsapp;
            InternalWhatsappPartner = bot.InternalWhatsappPartner;
            m_Instance = bot.m_Instance;
        }

        [DataMember(Name = "Provider")]
        public string InternalProvider {get; set;}

        [DataMember(Name = "EnableWhatsapp")]
        public bool InternalEnableWhatsapp { get; set; }

        [DataMember(Name = "WhatsappPartner")]
        public string InternalWhatsappPartner { get; set; }

        /// <summary>
        /// Needs both the flag and a non-empty partner value.
        /// </summary>
        public bool IsWhatsappEnabled => InternalEnableWhatsapp && !string.IsNullOrEmpty(InternalWhatsappPartner);

        /// <summary>
        /// Serialized under "Name" with the "Chatbot" suffix appended, while the setter stores its
        /// value as m_Name unchanged.
        /// </summary>
        [DataMember(Name = "Name")]
        public virtual string InternalName
        {
            get { return m_Name + "Chatbot"; }
            set { this.m_Name = value; }
        }

        /// <summary>
        /// The setter removes every space, so "Main Menu" is stored as "MainMenu", the same way
        /// intent names are stripped elsewhere in this class.
        /// </summary>
        [DataMember(Name = "NotUnderstoodRedirection")]
        public string InternalNotUnderstoodRedirection
        {
            get { return m_NotUnderstoodRedirection; }
            set { m_NotUnderstoodRedirection = value.Replace(" ", ""); }
        }

        [DataMember(Name = "NotUnderstoodMessages")]
        public List<string> InternalNotUnderstoodMessages
        {
            get { return NotUnderstoodMessages; }
            set { NotUnderstoodMessages = value; }
        }

        [DataMember(Name = "SdGenerationUI")]
        public bool InternalSdGenerationUI { get; set; } = false;

        [DataMember(Name = "WebGenerationUI")]
        public bool InternalWebGenerationUI { get; set; } = false;

        /// <summary>
        /// Collects responses whose template is a component or whose intent references an SD panel.
        /// Each one gets Provider set from GetCommon and a Format built for its intent, and
        /// SD-panel responses also get the panel attached. These are the shared Response objects,
        /// so every read overwrites those properties again.
        /// </summary>
        public virtual List<Response> IntentsComponentOutput
        {
            get
            {
                List<Response> responses = new List<Response>();
                Intents.ForEach(intent => intent.Responses.ForEach(response =>
                {
                    if (response.TemplateIsComponent() || response.BotIntent.ObjectReferenced is SDPanel)
                    {
                        if (response.BotIntent.ObjectReferenced is SDPanel)
                        {
                            response.Provider = GetCommon;
                            response.Format = WatsonConversationalFormat.GetInstance(response.BotIntent);
                            response.SDPanel = response.BotIntent.ObjectReferenced as SDPanel;
                            responses.Add(response);
                        }
                        else
                        {
                            response.Provider = GetCommon;
                            response.Format = WatsonConversationalFormat.GetInstance(response.BotIntent);
                            responses.Add(response);
                        }
                    }
                }
                ));
                return responses;
            }
        }

        /// <summary>
        /// Overridable provider label assigned to component responses.
        /// </summary>
        public virtual string GetCommon => "Common";

        /// <summary>
        /// Lists the qualified name of each SD panel referenced by an intent, plus the SD component
        /// of each component response marked for valid generation. Nothing is deduplicated, so a
        /// panel used by two intents appears twice.
        /// </summary>
        public List<string> DummyPanels
        {
            get
            {
                List<string> dummy = new List<string>();
                Intents.ForEach(intent =>
                {
                    if (intent.ObjectReferenced != null)
                    {
                        SDPanel panel = intent.ObjectReferenced as SDPanel;
                        if (panel != null)
                        {
                            dummy.Add(panel.QualifiedName.ToString());
                        }
                    }
                    intent.Responses.ForEach(response =>
                    {
                        if (response.TemplateIsComponent() && response.ValidGeneration)
                        {
                            dummy.Add(response.SDComponent);
                        }
                    }
                    );
                });
                return dummy;
            }
        }

        /// <summary>
        /// Returns a different GUID on every read.
        /// </summary>
        public Guid NewGuid
        {
            get { return Guid.NewGuid(); }
        }

        /// <summary>
        /// Flattens flows depth-first: each top-level flow comes before its nested composite flows,
        /// in preorder. For example, A containing B (which contains C), followed by D, gives A, B,
        /// C, D. Nested flows take the Instance of their top-level flow.
        /// </summary>
        public List<Flow> GetFlows()
        {
            List<Flow> aux = new List<Flow>();
            foreach (Flow flow in m_Flows)
            {
                aux.Add(flow);
                if (flow.InternalCompositeFlows != null)
                {
                    aux = GetFlowsFromComposite(aux, flow.InternalCompositeFlows, flow.Instance);

                }
            }
            return aux;
        }

        /// <summary>
        /// Appends to the list passed in and returns that same list, setting Instance on every flow
        /// it visits along the way.
        /// </summary>
        public List<Flow> GetFlowsFromComposite(List<Flow> flows, Composite composite, GxBotGenerator instance)
        {
            foreach (Flow flow in composite.Flows)
            {
                flow.Instance = instance;
                flows.Add(flow);
                if (flow.InternalCompositeFlows != null)
                {
                    flows = GetFlowsFromComposite(flows, flow.InternalCompositeFlows, instance);
                }
            }
            return flows;
        }

        /// <summary>
        /// The getter returns a new list so callers cannot change m_Flows through it. The setter
        /// appends rather than replaces, and points each flow's Instance at this bot; the
        /// serializer also assigns through it.
        /// </summary>
        [DataMember(Name = "Flows")]
        public List<Flow> InternalFlows
        {
            get
            {
                if (m_Flows == null)
                    m_Flows = new List<Flow>();
                List<Flow> aux = new List<Flow>();
                m_Flows.ForEach(o => aux.Add(o));
                return aux;
            }
            set
            {
                if (m_Flows == null)
                    m_Flows = new List<Flow>();
                value.ForEach(o =>
                {
                    o.Instance = this;
                    m_Flows.Add(o);
                });
            }
        }

        [DataMember(Name = "Variables")]
        public List<Elderen.Patterns.Conversational.ConversationalVariableDefinition> InternalVariables { get; set; }

        [DataMember(Name = "InstanceLanguage")]
        public String InternalInstanceLanguage { get; set; }

        [DataMember(Name = "InstanceLanguageTag")]
        public String InternalInstanceLanguageTag { get; set; }

        [DataMember(Name = "InternalUsingCustomDefinition")]
        public bool InternalUsingCustomDefinition { get; set; } = false;

        [DataMember(Name = "InternalCustomDefinition")]
        public string InternalCustomDefinition { get; set; }

        [DataMember(Name = "InternalDisambiguation")]
        public bool InternalDisambiguation { get; set; }

        [DataMember(Name = "InternalDisambiguationMessage")]
        public string InternalDisambiguationMessage { get; set; }

        [DataMember(Name = "InternalDisambiguationCancellationMessage")]
        public string InternalDisambiguationCancellationMessage { get; set; }

        public void AddIntent(Intent intent)
        {
            if (Intents == null)
            {
                Intents = new List<Intent>();
            }
            Intents.Add(intent);
        }

        /// <summary>
        /// Skips an entity that List.Contains already finds, so equality follows BotEntity's
        /// Equals.
        /// </summary>
        internal void AddEntity(BotEntity entity)
        {
            if (Entities == null)
            {
                Entities = new List<BotEntity>();
            }
            if (!Entities.Contains(entity))
                Entities.Add(entity);
        }

        /// <summary>
        /// For each intent that references a transaction, it visits that transaction once, keyed by
        /// name. For each attribute it loads the domain the attribute is based on and reads that
        /// domain's enumerated values. Any attribute that yields values has its same-named slots
        /// marked as enums and gets one container, and a second container with the same attribute
        /// name is not added.
        /// </summary>
        public List<ConversationalEnumeratedContainer> GetEnumerated()
        {
            List<ConversationalEnumeratedContainer> enumsContainer = new List<ConversationalEnumeratedContainer>();
            List<string> searched = new List<string>();
            Intents.ForEach(intent =>
            {
                if (intent.ObjectReferenced != null)
                {
                    if (intent.ObjectReferenced is Transaction)
                    {
                        Transaction transaction = (Transaction)intent.ObjectReferenced;
                        if (!searched.Contains(transaction.Name))
                        {
                            // Recording the transaction name first stops a transaction shared by
                            // several intents from being scanned again.
                            searched.Add(transaction.Name);
                            foreach (TransactionAttribute attribute in transaction.Structure.GetAttributes())
                            {
                                List<ConversationalEnumerated> enums = new List<ConversationalEnumerated>();
                                PropertyDescriptorCollection sonProperties = attribute.GetPropertiesExtender().GetProperties();
                                BasedOnReference domain = null;
                                foreach (PropertyDescriptor propertyOfChild in sonProperties)
                                {
                                    if (propertyOfChild.Name.Equals("idBasedOn") && propertyOfChild.GetValue(propertyOfChild.Name) != null)
                                    {
                                        domain = propertyOfChild.GetValue(propertyOfChild.Name) as BasedOnReference;
                                        // Resolves the domain object from the based-on reference
                                        // key in the transaction's model.
                                        Domain domainW = KBObject.Get(transaction.Model, domain.Key) as Domain;
                                        Property values = domainW.GetProperty("IDEnumDefinedValues");
                                        if (values != null)
                                        {
                                            EnumValues value = values.Value as EnumValues;
                                            if (value != null)
                                            {
                                                value.Values.ForEach(value2 =>
                                                {
                                                    if (!IsAdded(value2.Name, enums))
                                                        enums.Add(new ConversationalEnumerated(value2.Name, value2.Value, ((LeafItem<Attribute>)attribute).Name));
                                                });
                                            }
                                        }
                                    }
                                }
                                if (enums.Count > 0)
                                {
                                    DefineSlotAsEnum(((LeafItem<Attribute>)attribute).Name, attribute.Attribute.DomainBasedOn.Name);
                                    if (!IsAddedContainer(((LeafItem<Attribute>)attribute).Name, enumsContainer))
                                        enumsContainer.Add(new ConversationalEnumeratedContainer(enums, ((LeafItem<Attribute>)attribute).Name));
                                }
                            }
                        }
                    }
                }
            });
            return enumsContainer;
        }
        /// <summary>
        /// Marks every slot in every intent whose name matches, not only the slots of the intent
        /// being processed.
        /// </summary>
        private void DefineSlotAsEnum(string name, string domain)
        {
            Intents.ForEach(intent =>
            {
                intent.Slots.ForEach(slot =>
                {
                    if (slot.Name.Equals(name))
                    {
                        slot.IsEnum = true;
                        slot.EnunmDomain = domain;
                    }
                });
            });
        }
        /// <summary>
        /// Linear search returning true when some entry's Attribute equals the given name exactly.
        /// </summary>
        private bool IsAdded(string name, List<ConversationalEnumerated> enums)
        {
            foreach (ConversationalEnumerated value in enums)
            {
                if (value.Attribute.Equals(name))
                {
                    return true;
                }
            }
            return false;
        }
        private bool IsAddedContainer(string name, List<ConversationalEnumeratedContainer> enums)
        {
            foreach (ConversationalEnumeratedContainer value in enums)
            {
                if (value.Attribute.Equals(name))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns the first variable with an exactly matching name, or null when there is none.
        /// </summary>
        public ConversationalVariableDefinition GetVariable(string name)
        {
            return InternalVariables.Where(var => var.VariableName.Equals(name)).FirstOrDefault();
        }

        /// <summary>
        /// The null-conditional skips intents that reference no object.
        /// </summary>
        public bool HasQuery { get { return Intents.Any(intent => intent.ObjectReferenced?.Type == ObjClass.Query); } }

        /// <summary>
        /// Stamps BotName on every intent. An intent with slot redirections or redirect responses
        /// but no action name gets a default one, so "Check Order" becomes "CheckOrderBot", and
        /// that name is copied to every intent with the same name. The result holds only intents
        /// that end up with an action name.
        /// </summary>
        public List<Intent> BotIntentsWithActions
        {
            get
            {
                List<Intent> outputs = new List<Intent>();
                foreach (Intent intent in Intents)
                {
                    intent.BotName = Name;
                    if (!string.IsNullOrEmpty(intent.ActionName) || intent.SlotsRedirections.Count > 0 || intent.RedirectResponses.Count > 0)
                    {
                        if (intent.SlotsRedirections.Count > 0 || intent.RedirectResponses.Count > 0)
                        {
                            if (string.IsNullOrEmpty(intent.ActionName))
                            {
                                intent.ActionName = intent.Name.Replace(" ", "") + "Bot";
                                Intents.ForEach(iIntent =>
                                {
                                    if (iIntent.Name.Equals(intent.Name))
                                        iIntent.ActionName = intent.ActionName;
                                });
                            }
                        }
                        if (!string.IsNullOrEmpty(intent.ActionName))
                        {
                            outputs.Add(intent);
                        }
                    }
                }
                return outputs;
            }
        }
    }

    /// <summary>
    /// Serialized as the entity name and the target intent name, under "Name" and "RedirectTo".
    /// </summary>
    [DataContract]    
    public class EntityRedirect
    {
        [DataMember(Name = "Name")]
        public String EntityName { get; set; }

        [DataMember(Name = "RedirectTo")]
        public String EntiyRedirectTo { get; set; }
    }

}
