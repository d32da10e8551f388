/*
 * Builds the conversational component parts for an intent backed by a transaction, treating the
 * transaction itself as a collection output. Keyword slots of the intent become the auxiliary
 * variables. The Initialize override runs inside the base constructor: base initialization gathers
 * slots and out slots, and then the output object, the collection flag and the root-level primary
 * keys are set. Event and instance generation pass those keys and the search flag on to the shared
 * base generators.
 */
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using System.Collections.Generic;

namespace Elderen.Packages.BotGenerator.GxBot.ComponentsGenerator
{
    class ConversationalComponentTransaction : ConversationalComponentRender, IConversationalComponentGenerator
    {
        Transaction m_Transaction;
        public ConversationalComponentTransaction(Response response) : base(response)
        {
        }

        /// <summary>
        /// Cached on first read. That read happens during construction through Initialize, since
        /// the field has no initializer.
        /// </summary>
        private Transaction Transaction
        {
            get
            {
                if (m_Transaction == null)
                {
                    m_Transaction = m_Response.BotIntent.ObjectReferenced as Transaction;
                }
                return m_Transaction;
            }
        }

        internal override void Initialize()
        {
            base.Initialize();
            m_OutputObject = Transaction;
            OutputIsCollection = true;
            SetPrimaryKeys();
        }

        private void SetPrimaryKeys()
        {
            Transaction tran = Transaction;
            // Replaces the list from the base field initializer. It keeps the key attributes that
            // no nested level contains.
            PrimaryKeys = new List<string>();
            foreach (TransactionAttribute att in tran.Structure.GetAttributes())
            {
                if (att.IsKey && !IsInLevel(tran, att))
                {
                    PrimaryKeys.Add(att.Name);
                }
            }
        }
        /// <summary>
        /// Only slots whose required type is Keyword become scalar bas variables typed by the
        /// slot's data type; inVariables stays empty.
        /// </summary>
        internal override void GetParameters(out List<string> inVariables, out List<ConversationalComponentVariables> auxVars)
        {
            inVariables = new List<string>();
            var auxAnonyms = new List<ConversationalComponentVariables>();
            m_Response.BotIntent.Slots.ForEach(slot =>
            {
                if (slot.RequiredType == Patterns.Conversational.Custom.RequiredInputValues.Keyword)
                {
                    auxAnonyms.Add(new ConversationalComponentVariables(slot.Name, "bas", slot.DataType, slot.IsCollection ? "True" : "False", "ATTCUSTOMTYPE"));
                }
            });
            auxVars = auxAnonyms;
        }

        /// <summary>
        /// Returns true as soon as a direct child level of the root contains the attribute;
        /// otherwise it searches deeper through InLevel.
        /// </summary>
        private bool IsInLevel(Transaction transaction, TransactionAttribute transactionAttribute)
        {
            bool inLevel = false;
            foreach (TransactionLevel tranlevel in transaction.Structure.Root.Levels)
            {
                if (tranlevel.ContainsAttribute(transactionAttribute))
                {
                    return true;
                }
                inLevel = inLevel || InLevel(tranlevel, transactionAttribute);
            }
            return inLevel;
        }
        /// <summary>
        /// Depth-first search of a level and all of its descendants.
        /// </summary>
        private bool InLevel(TransactionLevel level, TransactionAttribute attribute)
        {
            if (level.ContainsAttribute(attribute))
            {
                return true;
            }
            foreach (TransactionLevel clevel in level.Levels)
            {
                if (InLevel(clevel, attribute))
                {
                    return true;
                }
            }
            return false;
        }

        public string GetForm()
        {
            return GenerateForm();
        }

        public void SetVariables(VariablesPart variables)
        {
            GenerateVariables(variables);
        }

        public string GetRules()
        {
            return GenerateRules();
        }

        /// <summary>
        /// Passes the primary keys and isSearch true, unlike the other generators.
        /// </summary>
        public string GetEvents()
        {
            return GenerateEvents(PrimaryKeys, true);
        }

        public string GetInstanceSD()
        {
            return GenerateInstanceSD(true);
        }
    }
}
