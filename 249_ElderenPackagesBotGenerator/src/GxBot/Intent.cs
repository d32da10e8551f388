/*
 * An Intent gathers what the generator needs for one conversational flow: name, action, trigger
 * dialogs, input slots, out-slot names, composite flow names, responses and the referenced KB
 * object. Its read-only properties build filtered lists on each read. Slot redirections and
 * response conditions skip entries whose condition contains "@". Responses split into one
 * unconditioned default plus the conditioned ones, and validation slots become SlotValidation
 * objects. Procedure source comes from a source generator that is chosen from ObjectReferenced and
 * ActionName on first use and then cached, so both must be set before source is first requested.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common;
using Elderen.Packages.BotGenerator.GxBot.SourcesGenerator;
using Elderen.Packages.BotGenerator.Helpers;
using Elderen.Packages.BotGenerator.Wrappers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime;

namespace Elderen.Packages.BotGenerator.GxBot
{
    internal class Intent : IBotComponent
    {


        string m_Name;
        List<Slot> m_Slots;
        Action m_Action;
        List<ChatbotMessage> m_DialogsTriggers;
        public bool DigressionInReturn { get; set; }
        public bool DigressionIn { get; set; }
        List<string> m_Composite;
        Guid m_Id;
        KBObject m_ObjectReferenced;
        public GxBotGenerator BotDefinition { get; set; }
        string m_Format;
        /// <summary>
        /// Adding to this list directly, as GxBotBuilder does, skips the Responses setter, so that
        /// setter's BotIntent back-link is not applied to those items.
        /// </summary>
        public List<Response> m_Responses = new List<Response>();

        List<string> m_OutSlots;
        List<string> m_GeneralMessages;
        public bool IsDefaultFallback = false;
        string m_RedirectTo;

        IConversationalSourceGenerator m_SourceGenerator;

        /// <summary>
        /// Conditions containing this character are left out of SlotsRedirections and
        /// ResponseConditions.
        /// </summary>
        const string InvalidCharacter = "@";

        string m_BotName;
        public string BotName
        {
            get { return m_BotName; }
            set { m_BotName = value; }
        }

        public bool GenerateSD { get; set; }        
        public bool GenerateWeb { get; set; }        


        public string Command{get;set;}


        public Intent()
        {
            // new Guid() yields Guid.Empty, not a random value; Id can be set later, and NewId
            // produces fresh values.
            m_Id = new Guid();
        }

        /// <summary>
        /// Takes name, action and digression flags from the flow; GxBotBuilder sets slots, dialogs
        /// and the other lists afterwards.
        /// </summary>
        public Intent(Flow flow,GxBotGenerator bot) : this()
        {
            this.BotName = bot.InternalName;
            this.BotDefinition = bot;
            this.Name = flow.InternalName;
            this.Action = new Action(flow.InternalAction);            
            this.DigressionInReturn = flow.InternalDigressionInReturn;
            this.DigressionIn = flow.InternalDigressionIn;            
        }
        /// <summary>
        /// Shallow copy: the lists and the Action are shared with the source intent. Responses, Id,
        /// ObjectReferenced, RedirectTo, Command and the GenerateSD/GenerateWeb flags are not
        /// copied.
        /// </summary>
        public Intent(Intent intent) : this()
        {
            m_BotName = intent.BotName;
            m_Name = intent.Name;
            m_Slots = intent.Slots;
            m_Action = intent.Action;
            m_DialogsTriggers = intent.DialogsTriggers;
            m_Composite = intent.Composite;
            this.Format = intent.Format;
            this.OutSlots = intent.OutSlots;
            this.GeneralMessages = intent.GeneralMessages;
            this.BotDefinition = intent.BotDefinition;
            this.DigressionInReturn = intent.DigressionInReturn;
            this.DigressionIn = intent.DigressionIn;
        }
        public string Name { get => m_Name; set => m_Name = value; }
        public List<Slot> Slots { get => m_Slots; set => m_Slots = value; }
        internal Action Action { get => m_Action; set => m_Action = value; }

        public string GetSource => ProcedureSource();

        /// <summary>
        /// True when any response has an SD panel or a web component.
        /// </summary>
        public bool HasComponentResponses()
        {
            bool ret = false;
            foreach(var resp in Responses)
            {
                if (resp.SDPanel != null || resp.WebComponent != null)
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Reading throws NullReferenceException when Action is unset; setting always replaces
        /// Action with a new one.
        /// </summary>
        public string ActionName
        {
            get { return m_Action.Name; }
            set { m_Action = new Action(value); }
        }

        /// <summary>
        /// Gathers, across all slots, redirections whose condition has no "@" and whose RedirectTo
        /// is non-empty; a new list is built on every read.
        /// </summary>
        public List<InputRedirectionElement> SlotsRedirections
        {
            get
            {
                List<InputRedirectionElement> redirections = new List<InputRedirectionElement>();
                this.Slots.ForEach(slot => {
                    slot.Redirections.ForEach(redirection =>
                    {
                        if (!redirection.RedirectCondition.Contains(InvalidCharacter) && !string.IsNullOrEmpty(redirection.RedirectTo))
                        {
                            redirections.Add(redirection);
                        }
                       
                    });
                });
                return redirections;
            }
        }

        bool HasUserInputRedirections()
        {
            return this.SlotsRedirections.Count > 0;
        }

        bool HasValidationProcedures()
        {
            foreach(var s in Slots)
            {
                if (s.ValidationProcedure != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The setter points each given response's BotIntent back at this intent.
        /// </summary>
        public List<Response> Responses
        {
            get { return m_Responses; }
            set {
                m_Responses = value;
                m_Responses.ForEach(response => response.BotIntent = this);
            }
        }

        /// <summary>
        /// The default is the first response with empty Conditions, or null if none. For example,
        /// A(""), B("x&gt;1") and C("") give default A and conditioned [B]; C is not included.
        /// </summary>
        public ResponseList ResponsesList
        {
            get
            {
                var conditionedResponses = Responses.Where(r => !string.IsNullOrEmpty(r.Conditions)).ToList();
                return new ResponseList(Responses.Where(r => string.IsNullOrEmpty(r.Conditions)).FirstOrDefault(), 
                    conditionedResponses);
            }
        }

        /// <summary>
        /// Keeps only redirecting responses whose condition exists and has no "@".
        /// </summary>
        public List<ConversationalConditions> ResponseConditions
        {
            get
            {
                List<ConversationalConditions> conditions = new List<ConversationalConditions>();
                this.Responses.ForEach(response => {
                    if (response.HasConditions && !response.Condition.Condition.Contains(InvalidCharacter) && response.Condition.IsRedirect)
                    {
                        conditions.Add(response.Condition);
                    }
                });
                return conditions;
            }
        }

        internal bool HasRedirectionResponses()
        {
            return Responses.Any(response => response.IsRedirect);
        }

        public List<Response> RedirectResponses
        {
            get
            {
                List<Response> responses = new List<Response>();
                this.Responses.ForEach(response => { 
                    if (response.IsRedirect)
                    {
                        responses.Add(response);
                    }
                });
                return responses;
            }
        }

        public List<ChatbotMessage> DialogsTriggers
        {
            get { return m_DialogsTriggers; }
            set { m_DialogsTriggers = value; }
        }

        public Guid Id { get => m_Id; set => m_Id = value; }
        public Intent ReturnThis => this;
        public List<string> Composite { get => m_Composite; set => m_Composite = value; }
        public KBObject ObjectReferenced { get => m_ObjectReferenced; set => m_ObjectReferenced = value; }
        /// <summary>
        /// Chosen once and cached; later changes to ObjectReferenced or Action do not change it.
        /// </summary>
        private IConversationalSourceGenerator SourceGenerator
        {
            get
            {
                if (m_SourceGenerator == null)
                {
                    m_SourceGenerator = ConversationalSourceGenerator.GetInstance.GetSourceGenerator(this.ObjectReferenced, this.ActionName);
                }
                return m_SourceGenerator;
            }
        }

        public string ProcedureSource()
        {
            return SourceGenerator.GetSource(this, "Common");
        }

        public void SetCustomVariables(Jalnora.Elderen.Common.Parts.VariablesPart variables)
        {
            SourceGenerator.SetCustomVariables(this, variables);
        }

        /// <summary>
        /// Every read returns a new Guid.
        /// </summary>
        public Guid NewId { get => Guid.NewGuid(); }

        public string Format { get => m_Format; set => m_Format = value; }
        public List<string> OutSlots { get => m_OutSlots; set => m_OutSlots = value; }

        public bool TemplateIsComponent()
        {
            foreach (Response r in this.Responses)
            {
                if (r.TemplateIsComponent())
                {
                    return true;
                }
            }

            return false;
        }

        public List<string> GeneralMessages { get => m_GeneralMessages; set => m_GeneralMessages = value; }
        public string RedirectTo { get => m_RedirectTo; set => m_RedirectTo = value; }

        /// <summary>
        /// Compares ignoring case under the current culture.
        /// </summary>
        internal bool IsOutSlot(string parameter)
        {
            return OutSlots.Any(slot => slot.Equals(parameter,StringComparison.CurrentCultureIgnoreCase));
        }

        internal bool IsInSlot(string parameter)
        {
            return Slots.Any(slot => slot.Name.Equals(parameter, StringComparison.CurrentCultureIgnoreCase));
        }

        /// <summary>
        /// With ActionName "Pay" this gives "PAY_OK"; with an empty action and Name "Order" it
        /// gives "ORDERBOT_OK".
        /// </summary>
        public string CompleteFlag
        {
            get
            {
                if (!String.IsNullOrEmpty(ActionName))
                {
                    return ActionName.ToUpper() + "_OK";
                }
                return Name.ToUpper() + "Bot".ToUpper() + "_OK";               
            }
        }

        /// <summary>
        /// One entry per slot that has a validation procedure, carrying the slot's TryLimit.
        /// </summary>
        public List<SlotValidation> SlotsValidation
        {
            get {

                List<SlotValidation> slots = new List<SlotValidation>();
                this.Slots.ForEach(slot => {
                    if (slot.ValidationProcedure != null)
                    {
                        slots.Add(new SlotValidation(slot, this.BotName,slot.TryLimit));
                    }
                });
                return slots;
            }
        }

        public bool SlotsNeedConversion
        {
            get {
                // Matches only the exact, case-sensitive name "GXGeoPoint" and only when that slot
                // is validated, as SlotValidation.NeedConversion does.
                return this.Slots.Any(s => s.Name == "GXGeoPoint" && s.ValidationProcedure != null);
            }
        }

    }
}
