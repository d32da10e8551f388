/*
 * Turns a generic bot definition into Dialogflow intents, slots and fields for template rendering.
 * The APIaiCustomBot constructor copies the source bot's serial name, not-understood messages and
 * redirection, then builds APIaiIntent objects. An optional fallback intent is appended to
 * Intents, and each intent is wrapped, linked to a root or parent id and given input and output
 * contexts. Each APIaiIntent reformats its responses for Dialogflow, derives APISlots from its
 * slots plus flag slots, and then retargets trigger entities to match those slots. APIFields
 * collects one entry per distinct slot name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;
using Elderen.Patterns.Conversational.Custom;
using Jalnora.Elderen.Common;
using Elderen.Packages.BotGenerator.GxBot;
using Elderen.Packages.BotGenerator.Helpers;
using System.Security.Permissions;

namespace Elderen.Packages.BotGenerator.Generators.APIai
{
    internal class APIaiCustomBot : GxBotGenerator
    {

        private List<APIaiIntent> m_APIaiIntents;
        public String BaseSerialName { get; set; }
        private List<APIField> m_APIFields;
        private const String DEFAULT_FALLBACK_NAME = "DefaultFallback";
        public APIaiCustomBot(GxBotGenerator bot) : base(bot)
        {
            BaseSerialName = bot.SerializatedName;
            // Both assignments must stay before GenerateAPIaiIntents. The fallback intent it may
            // create reads NotUnderstoodMessages and m_NotUnderstoodRedirection.
            NotUnderstoodMessages = ConversationalParser.FormatMessages(bot.NotUnderstoodMessages, new DialogFlowConversationalFormat(null));
            m_NotUnderstoodRedirection = bot.InternalNotUnderstoodRedirection;
            GenerateAPIaiIntents();
        }

        public override string Provider
        {
            get
            {
                return "Dialogflow";
            }
        }

        public override string InternalName
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public List<APIaiIntent> APIaiIntents
        {
            get
            {
                return m_APIaiIntents;
            }
            set
            {
                m_APIaiIntents = value;
            }
        }
        /// <summary>
        /// The list is built anew on each read. Only intents whose ActionName is not the empty
        /// string are kept.
        /// </summary>
        public List<APIaiIntent> APIaiIntentsWithActions
        {
            get
            {
                List<APIaiIntent> actionIntents = new List<APIaiIntent>();
                foreach (APIaiIntent intent in APIaiIntents)
                {
                    if (intent.ActionName != "") {
                        actionIntents.Add(intent);
                    }
                }
                return actionIntents;
            }
        }

        public override List<Item> BotItems
        {
            get
            {
                // Starts from the base items and adds one Item per slot name that is neither
                // already present nor a standard item, so a slot shared by several intents appears
                // once.
                List<Item> items = base.BotItems;
                foreach (Intent intent in this.Intents)
                {
                    foreach (Slot slot in intent.Slots)
                    {
                        eDBType eDBType;
                        // If the data type does not parse, TryParse leaves eDBType at its default
                        // value, and the item is still built with it.
                        Enum.TryParse(slot.DataType, true, out eDBType);
                        Item tmpItem = new Item(slot.Name, eDBType, slot.IsCollection, "ATTCUSTOMTYPE", 0, 0, null);
                        if (!ExistBotItem(tmpItem, items) && !IsStandardItem(tmpItem.Name))
                        {
                            items.Add(tmpItem);
                        }
                    }
                }
                return items;
            }
        }

        public List<APIField> APIFields
        {
            get {
                return m_APIFields;
            }
            set
            {
                m_APIFields = value;
            }
        }
        // Generate the APIai object parsing the Bot Intents and writing messages in the appropiate format
        internal void GenerateAPIaiIntents()
        {
            // Rebuilt on each call. GenerateDefaultIntents runs first, so the fallback intent,
            // when enabled, is appended to Intents and wrapped like the others.
            m_APIaiIntents = new List<APIaiIntent>();
            // This id is given to the first intent and used as RootParentId for every follow-up
            // intent.
            Guid rootIntentId = Guid.NewGuid();
            GenerateDefaultIntents();

            foreach (var intent in Intents)
            {
                // Fields are gathered across all intents, so APIFields ends with one entry per
                // distinct slot name.
                GenerateAPIFields(intent.Slots);
                APIaiIntent newAPIaiIntent = new APIaiIntent(intent, InternalInstanceLanguageTag, this);
                newAPIaiIntent.GenerateSD = InternalSdGenerationUI;
                newAPIaiIntent.GenerateWeb = InternalWebGenerationUI;
                newAPIaiIntent.Responses = intent.Responses;
                // is the ROOT
                if (Intents.IndexOf(intent) == 0)
                {
                    // The first intent becomes the root. Its parent and root parent ids stay
                    // empty, so ParentIdString and RootParentIdString render as empty strings.
                    newAPIaiIntent.Id = rootIntentId;
                    m_APIaiIntents.Add(newAPIaiIntent);
                    continue;
                }
                // Intents can be CHILDs, COMPOSITE or SIMPLE
                if (Intents.IndexOf(intent) > 0)
                {
                    // The parent is simply the preceding intent in Intents. A non-empty Composite
                    // list on it makes the current intent a follow-up; a null or empty list makes
                    // it a plain intent.
                    Intent parentIntent = Intents.ElementAt(Intents.IndexOf(intent) - 1);
                    if (parentIntent.Composite != null)
                    {
                        // Understand COMPOSITE vs SIMPLE
                        if (parentIntent.Composite.Count > 0)
                        {
                            // Context names are the action name with spaces removed and
                            // lower-cased. For example, "Add Client" becomes "addclient", used as
                            // both input and output context.
                            newAPIaiIntent.ContextsOut.Add(intent.ActionName.Replace(" ", "").ToLower());
                            newAPIaiIntent.ContextsIn.Add(intent.ActionName.Replace(" ", "").ToLower());
                            newAPIaiIntent.RootParentId = rootIntentId;
                            newAPIaiIntent.ParentId = parentIntent.Id;
                            m_APIaiIntents.Add(newAPIaiIntent);
                            // Need to add for the parent context definition
                            m_APIaiIntents.ElementAt(m_APIaiIntents.IndexOf(newAPIaiIntent) - 1).ContextsOut.Add(intent.ActionName.Replace(" ", "").ToLower());
                        }
                        else
                            AddIntent(newAPIaiIntent, rootIntentId);
                    }
                    else
                        AddIntent(newAPIaiIntent, rootIntentId);
                }
            }
            // if the Child/Follow-up intent has in the property Composite a list of intent names to be added 
            // Is used to mark the Context on the SubIntents that need to accept the Context of the Parent
            foreach (APIaiIntent intent in m_APIaiIntents)
            {
                // Second pass, run after all wrappers exist. Each intent with a non-empty
                // Composite list emits a follow-up context and becomes the parent of every intent
                // named in that list.
                if (intent.Composite != null)
                {
                    if (intent.Composite.Count > 0)
                    {

                        var followUpContext = DialogFlowGenerationHelpers.GetFollowUpContext(intent.Name);
                        // The context is stored without spaces, so the duplicate check compares
                        // against that form.
                        if (!intent.ContextsOut.Contains(followUpContext.Replace(" ", "")))
                        {
                            intent.ContextsOut.Add(followUpContext.Replace(" ", ""));
                        }
                        foreach (string sibling in intent.Composite)
                        {
                            UpdateParentIds(sibling, intent.Id, followUpContext);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only when RedirectOnError is set, this appends a fallback intent with no slots or
        /// triggers. Its single response redirects to the not-understood target with the
        /// not-understood messages, and its action is "DefaultFallbackBot".
        /// </summary>
        private void GenerateDefaultIntents()
        {
            if (RedirectOnError)
            {
                Intent defaultFallbackIntent = new Intent()
                {
                    Name = DEFAULT_FALLBACK_NAME,
                    Slots = new List<Slot>(),
                    Action = new GxBot.Action(DEFAULT_FALLBACK_NAME + "Bot"),
                    DialogsTriggers = new List<ChatbotMessage>() { },
                    Composite = new List<string>(),
                    RedirectTo = InternalNotUnderstoodRedirection,
                    BotDefinition = this
                };
                var responseRedirect = new Response("redirect to", NotUnderstoodMessages, string.Empty, m_NotUnderstoodRedirection, string.Empty, defaultFallbackIntent);
                defaultFallbackIntent.Responses = new List<Response>() { responseRedirect };
                defaultFallbackIntent.IsDefaultFallback = true;
                Intents.Add(defaultFallbackIntent);
            }
        }

        /// <summary>
        /// Every wrapped intent whose Name equals intentName exactly, case-sensitively, gets the
        /// space-free follow-up context as an input context (added once) and parentGuid as its
        /// parent. A name with no match changes nothing.
        /// </summary>
        internal void UpdateParentIds(String intentName, Guid parentGuid, String followUpContext)
        {
            foreach (APIaiIntent apiIntent in m_APIaiIntents)
            {
                if (apiIntent.Name.Equals(intentName))
                {
                    if (!apiIntent.ContextsIn.Contains(followUpContext.Replace(" ", "")))
                    {
                        apiIntent.ContextsIn.Add(followUpContext.Replace(" ", ""));
                    }
                    apiIntent.ParentId = parentGuid;
                }
            }
        }

        internal void AddIntent(APIaiIntent apiIntent, Guid root)
        {

            // The empty GUID marks "no parent", so ParentIdString renders as an empty string.
            apiIntent.ParentId = new Guid();
            apiIntent.RootParentId = root;
            m_APIaiIntents.Add(apiIntent);
        }


        /// <summary>
        /// Creates the list on first use. It then adds one field per slot, typed with the slot
        /// entity's name, unless a field with that name already exists; the lookup is a
        /// case-sensitive linear scan.
        /// </summary>
        internal void GenerateAPIFields(List<Slot> slots)
        {
            if (APIFields == null)
            {
                APIFields = new List<APIField>();
            }
            foreach (Slot slot in slots)
            {
                if (!ExistAPIField(slot.Name))
                {
                    APIField tmpField = new APIField(slot.Name, slot.Entity.Name);
                    APIFields.Add(tmpField);
                }
            }

        }
        internal Boolean ExistAPIField(string field)
        {
            foreach (APIField apifield in APIFields)
            {
                if (apifield.Name.Equals(field))
                {
                    return true;
                }

            }
            return false;
        }
        public Guid SDTId
        {
            // Returns a new GUID on each read, so two reads give different values.
            get { return Guid.NewGuid(); }
        }
    }

    /// <summary>
    /// Dialogflow view of one intent. It copies the source intent, reformats its responses, tracks
    /// parent links and contexts, and builds the slot list the templates render.
    /// </summary>
    internal class APIaiIntent : Intent
    {

        private Guid m_parentId;
        private Guid m_rootParentId;
        private List<String> m_ContextsIn;
        private List<string> m_ContextsOut;
        private List<APIaiSlot> m_APISlots;
        private const String DialogFlow = "Dialogflow";


        public APIaiIntent(Intent intent, String internalInstanceLanguageTag, GxBotGenerator botDefinition) : base(intent)
        {
            Responses = intent.Responses;
            foreach (Response r in Responses)
            {
                // Each response is given a Dialogflow format bound to this intent.
                r.Format = new DialogFlowConversationalFormat(this);
            }
            m_ContextsIn = new List<string>();
            m_ContextsOut = new List<string>();
            m_parentId = new Guid();
            m_rootParentId = new Guid();
            ObjectReferenced = intent.ObjectReferenced;
            InternalInstanceLanguageTag = internalInstanceLanguageTag;
            IsDefaultFallback = intent.IsDefaultFallback;
            BotDefinition = botDefinition;

            // GenerateAPISlots must run before CustomizeTriggersParts, which reads APISlots; in
            // the other order the list would still be null.
            GenerateAPISlots(Slots);
            CustomizeTriggersParts();
        }    

        public string InternalInstanceLanguageTag
        {
            get; set;
        }

        public Guid ParentId{
            get{
                return m_parentId;
            }
            set{
                m_parentId = value;
            }
        }
        public Guid RootParentId{
            get{
                return m_rootParentId;
            }
            set{
                m_rootParentId = value;
            }
        }
        public String ParentIdString {
            get{
                // An empty GUID, as left by AddIntent or the constructor, renders as an empty
                // string rather than as all zeros.
                if (m_parentId == Guid.Empty)
                    return "";
                return m_parentId.ToString();
            }
        }
        public String RootParentIdString {
            get{
                if (m_rootParentId == new Guid())
                    return "";
                return m_rootParentId.ToString();
            }
        }
        public List<string> ContextsIn
        {
            get
            {
                return m_ContextsIn;
            }
            set{
                m_ContextsIn = value;
            }
        }
        public String Event{
            get{
                // Intent name with spaces removed, for example "Buy Ticket" gives "BuyTicket".
                // Slot event triggers are built from this value.
                return this.Name.Replace(" ", "").Trim();
            }
        }

        public String CustomActionName
        {
            get
            {
                if (!String.IsNullOrEmpty(ActionName))
                {
                    return ActionName;
                }
                // The action name is built and stored only when the intent has slot redirections
                // or redirect responses; for example, "check order" becomes "CheckOrderBot".
                // Otherwise the empty string is returned and ActionName stays as it was.
                if (this.SlotsRedirections.Count > 0 || this.RedirectResponses.Count > 0)
                {
                    ActionName = (Char.ToUpper(this.Name[0]) + this.Name.Substring(1)).Replace(" ", "") + "Bot";
                    return ActionName;
                }
                return String.Empty;
            }
        }

        public List<APIaiSlot> APISlots{
            get{
                return m_APISlots;
            }
            set{
                m_APISlots = value;
            }
        }

        public List<string> ContextsOut
        {
            get
            {           
                // Every read adds "GXContext" if it is missing, so any list obtained here contains
                // it, even right after a set.
                if (!m_ContextsOut.Contains("GXContext")){
                    m_ContextsOut.Add("GXContext");
                }
                return m_ContextsOut;
            }
            set
            {
                m_ContextsOut = value;
            }
        }
		
		/// <summary>
		/// For each trigger part that names a parameter, finds the APISlot with that name, ignoring
		/// case, and sets the part's entity to the Dialogflow replacement of the slot's entity.
		/// Parts with no matching slot keep their entity.
		/// </summary>
		private void CustomizeTriggersParts()
        {
            foreach (var trigRaw in DialogsTriggers)
            {
                foreach (var part in trigRaw.Parts)
                {
                    if (!String.IsNullOrEmpty(part.Parameter))
                    {
                        var apiSlot = APISlots.FirstOrDefault(sl => sl.Name.Equals(part.Parameter, StringComparison.CurrentCultureIgnoreCase));
                        if (apiSlot != null)
                        {
                            bool isStandard;
                            part.Entity = APIaiBotGenerator.StandardEntityReplacement(apiSlot.GetEntity, out isStandard, true);
                        }
                    }
                }
            }
        }

        private void GenerateAPISlots(List<Slot> slots)
        {

            m_APISlots = new List<APIaiSlot>();
            foreach (Slot slot in slots)
            {
                string eventTrigger = "";
                // Slots from a transaction other than the referenced object get an event trigger
                // such as "#BuyTicket.text". All other slots keep an empty event.
                if (ObjectReferenced != null && ObjectReferenced.Name != slot.FromTransaction)
                {
                    eventTrigger = "#"+ Event + ".text";
                }
                APIaiSlot apislot = new APIaiSlot(slot, eventTrigger);
                if (slot.Name.Contains("_IN"))
                {
                    // Cuts the last three characters whenever the name contains "_IN", for example
                    // "Date_IN" becomes "Date".
                    apislot.Name = apislot.Name.Substring(0, slot.Name.Length - "_IN".Length);
                }

                m_APISlots.Add(apislot);
            }
            // The condition reduces to: a referenced object exists, or there is at least one
            // redirect response. The inserts leave the order GXFromRedirectionAction (when both
            // hold), then GXAction, then the regular slots, then the CompleteFlag slot.
            if(ObjectReferenced != null || (ObjectReferenced == null && RedirectResponses.Count > 0))
            {
                SetActionFlag();
                SetEndFlag();
                if (ObjectReferenced != null && RedirectResponses.Count > 0)
                {
                    SetFromRedirectionFlag();
                }
            }

        }
        /// <summary>
        /// Flag slot carrying the intent's ActionName. It is inserted at index 0 after GXAction, so
        /// it ends up ahead of it.
        /// </summary>
        private void SetFromRedirectionFlag()
        {
            APIaiSlot normalSlot = new APIaiSlot("GXFromRedirectionAction", new GxBot.BotEntity("", null, false), new List<ChatbotMessage>(), "",
                    "", false, 0, null, "VARCHAR", true, false, null, RequiredInputValues.NotRequired, string.Empty, 0, 0)
            {
                ActionFlag = ActionName
            };
            m_APISlots.Insert(0, normalSlot);
        }
        /// <summary>
        /// Flag slot whose value is CompleteFlag, placed first in the slot list.
        /// </summary>
        private void SetActionFlag()
        {
            APIaiSlot normalSlot = new APIaiSlot("GXAction", new GxBot.BotEntity("", null, false), new List<ChatbotMessage>(), "",
                    "", false, 0, null, "VARCHAR", true, false, null, RequiredInputValues.NotRequired, string.Empty, 0, 0)
            {
                ActionFlag = CompleteFlag
            };
            m_APISlots.Insert(0, normalSlot);
        }
        /// <summary>
        /// Slot named after CompleteFlag, appended after all regular slots.
        /// </summary>
        private void SetEndFlag()
        {
            APIaiSlot normalSlot = new APIaiSlot(CompleteFlag, new GxBot.BotEntity("", null, false), new List<ChatbotMessage>(), "",
                    "", false, 0, null, "VARCHAR", true, false, null, RequiredInputValues.NotRequired, string.Empty, 0, 0)
            {
                IsEndFlag = false
            };
            m_APISlots.Add(normalSlot);
        }

    }

    /// <summary>
    /// Dialogflow slot: a Slot plus an event trigger and the flag settings that decide the value
    /// rendered for it.
    /// </summary>
    internal class APIaiSlot : Slot
    {
        public APIaiSlot(string m_Name, GxBot.BotEntity m_Entity,
            List<ChatbotMessage> m_dialogs, string m_FromTransaction,
            string Event,
            bool askAgain, int tryLimit, List<InputRedirectionElement> redirections, string dataType, bool cleanInContext,
            bool isCollection, Procedure validationProcedure, RequiredInputValues requiredType, string requiredCondition, int length, int decimals)
            : base(m_Name, m_Entity, m_dialogs, m_FromTransaction, askAgain, tryLimit, redirections, dataType, cleanInContext, isCollection, validationProcedure, requiredType, requiredCondition, length, decimals, false)
        {
            this.Event = Event;
        }
        public APIaiSlot(Slot slot, String Event) : base(slot.Name, slot.Entity, slot.Dialogs, slot.FromTransaction, slot.AskAgain, slot.TryLimit, slot.Redirections, slot.DataType, slot.CleanInContext, slot.IsCollection, slot.ValidationProcedure, slot.RequiredType, slot.RequiredCondition, slot.Length, slot.Decimals, false)
        {
            this.Event = Event;
        }
        public String Event
        {
            get;
            set;
        }
        public List<String> FormattedMessages
        {
            get
            {
                // Passes the slot messages through GXContextReference on each read.
                return DialogFlowConversationalFormat.GXContextReference(Messages);
            }
        }
        public Boolean IsEndFlag
        {
            get;
            set;
        }
        public String ActionFlag
        {
            get;
            set;
        }
        public Boolean IsRequired
        {
            get
            {
                return this.RequiredType == RequiredInputValues.Required;
            }
        }
        public string GetValueFormatted {
            get { 
                // Value precedence is: a non-empty ActionFlag; then IsEndFlag, which gives "True";
                // then CleanInContext, which gives null. Otherwise the value is a context
                // reference, such as "#GXContext.Date" for a slot named Date.
                if (!String.IsNullOrEmpty(ActionFlag))
                {
                    return ActionFlag;
                }
                if (IsEndFlag)
                {
                    return true.ToString();
                }
                if(this.CleanInContext)
                {
                    return null;
                }
                return "#GXContext." + Name;
            }
        }
    }

    /// <summary>
    /// Name and entity-type pair, collected once per distinct slot name by GenerateAPIFields.
    /// </summary>
    internal class APIField
    {
        private String m_Name;
        private String m_Type;
        public APIField(String m_Name, String m_Type)
        {
            this.m_Name = m_Name;
            this.m_Type = m_Type;
        }
        public String Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        public String Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
        /// <summary>
        /// Reads always return "CUSTOMTYPE" whatever Type holds; writes go to the same field that
        /// Type uses.
        /// </summary>
        public String TypeToProcedures
        {
            get
            {
                return "CUSTOMTYPE";
            }
            set
            {
                m_Type = value;
            }
        }
        public Guid Id
        {
            // A new GUID on each read.
            get { return Guid.NewGuid(); }
        }

    }
}
