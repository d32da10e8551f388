/*
 * Describes one input slot of a bot intent: its entity type, prompt dialogs, retry and redirection
 * settings, required rule, size and whether it is a collection. It can be filled either from
 * explicit values or from a conversational field element. The derived string properties build the
 * GeneXus expression used to pass or print the slot's variable, and that expression depends on
 * whether the slot is a collection and on its entity type name.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Elderen.Packages.BotGenerator.GxBot.SourcesGenerator;
using Elderen.Patterns.Conversational.Custom;

namespace Elderen.Packages.BotGenerator.GxBot
{
    internal class Slot
    {
        private bool m_IsEnum;
        private const string TOJSON = ".ToJSON()";
        private const string TOSTRING = ".ToString()";
        public Procedure ValidationProcedure;



        /// <summary>
        /// This constructor does not set ErrorMessages, so it stays null. IsEnum starts false here.
        /// </summary>
        public Slot(string name, BotEntity entity, List<ChatbotMessage> dialogs, string fromTransaction, bool askAgain, int tryLimit,
            List<InputRedirectionElement> redirections, string dataType, bool cleanInContext, bool isCollection, Procedure validationProcedure,
            RequiredInputValues requiredType, string requiredCondition, int length, int decimals, bool digression=false)
        {
            Redirections = redirections;
            m_IsEnum = false;
            FromTransaction = fromTransaction;
            Name = name;
            Entity = entity;
            Dialogs = dialogs;
            TryLimit = tryLimit;
            AskAgain = askAgain;
            DataType = dataType;
            CleanInContext = cleanInContext;
            IsCollection = isCollection;
            ValidationProcedure = validationProcedure;
            RequiredType = requiredType;
            RequiredCondition = requiredCondition;
            Length = length;
            Decimals = decimals;
            Digression = digression;
        }

        /// <summary>
        /// Copies every setting from the field element, including its error messages. The entity,
        /// dialogs and validation procedure come from the caller.
        /// </summary>
        public Slot( IConversationalFieldElement field, BotEntity entity, List<ChatbotMessage> dialogs, Procedure validationProcedure)
        {
            Name = field.GetName();
            Entity = entity;
            Dialogs = dialogs;
            FromTransaction = field.FromTransaction();
            AskAgain = field.GetAskAgain();
            TryLimit = field.GetTryLimit();
            Redirections = field.GetRedirections();
            DataType = field.GetDataType();
            CleanInContext = field.CleanInContext();
            IsCollection = field.GetIsCollection();
            ValidationProcedure = validationProcedure;
            RequiredType = field.RequiredType();
            RequiredCondition = field.RequiredCondition();
            Length = field.GetLength();
            Decimals = field.GetDecimals();
            Digression = field.GetDigression();
            ErrorMessages = field.GetErrorMessages();
        }

        /// <summary>
        /// Leaves every property at its default: null references, 0 and false.
        /// </summary>
        public Slot()
        {

        }

        public string Name { get; set; }

        public BotEntity Entity { get; set; }

        public List<ChatbotMessage> Dialogs { get; set; }

        public string FromTransaction { get; set; }

        public int TryLimit { get; set; }

        public bool AskAgain { get; set; }

        public List<string> ErrorMessages { get; set; }

        public List<InputRedirectionElement> Redirections { get; set; }

        public string DataType { get; set; }

        public int Length { get; set; }

        public int Decimals { get; set; }


        public bool CleanInContext { get; set; }

        public bool IsCollection { get; set; }

        public bool IsContext { get; set; }

        public bool IsntCollection { get => !IsCollection; }

        public RequiredInputValues RequiredType { get; set; }

        public string RequiredCondition { get; set; }

        public List<string> Messages
        {
            get
            {
                var messages = new List<string>();
                // Keeps the order of the dialogs. Dialogs must be non-null, or the loop throws.
                Dialogs.ForEach((o)=>
                {
                    messages.Add(o.Message);
                });
                return messages;
            }
        }

        /// <summary>
        /// Entity must be set before this or any property that reads it is used.
        /// </summary>
        public string GetEntity { get => Entity.Name; }

        public string CastedSlot
        {
            get
            {
                // A collection slot named "Items" becomes "Items.ToJSON()". A scalar slot is
                // passed by its bare name.
                if (IsCollection)
                {
                    return VarToJson;
                }
                return Name;
            }
        }

        public string WCastedSlot
        {
            get {
                // Collections go to JSON. GUID, CHARACTER and DATETIME entities keep the bare
                // name. Any other entity, for a slot "Age", gives "Age.ToString()".
                if (IsCollection)
                {
                    return VarToJson;
                }
                else if (!GetEntity.Equals(eDBType.GUID.ToString()) && !GetEntity.Equals(eDBType.CHARACTER.ToString())
                    && !GetEntity.Equals(eDBType.DATETIME.ToString()))
                {
                    return VarToString;
                }
                return Name;
            }
        }
        public string GetToString {
            get {
                // A BLOB slot "Photo" prints as "Photo.ImageName". Any other slot "Photo" gives
                // "Photo.ToString()".
                if (GetEntity.Equals(eDBType.BLOB.ToString()))
                {
                    return Name + ".ImageName";
                }
                return Name + TOSTRING;
            }
        }
        public bool IsNaP { get {
                // False only for BLOB entities and true for every other entity.
                if (GetEntity.Equals(eDBType.BLOB.ToString()))
                {
                    return false;
                }
                return true;
            } }

        public bool IsEnum { get => m_IsEnum; set { m_IsEnum = value; } }
        public string EnunmDomain { get; internal set; }

        private string VarToJson { get { return Name + TOJSON; } }

        private string VarToString { get { return Name + TOSTRING; } }

        public bool Digression { get; internal set; }
    }
}
