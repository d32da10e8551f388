/*
 * Renders the generated source and variable declarations for each transaction action an intent can
 * map to: insert, delete, update and search on the transaction's root, plus insert and update on
 * one of its child levels. Every class keeps the same contract. GetCustomVariables concatenates
 * declarations built by inherited ConversationalSourceRender helpers. GetSource loads the
 * StringTemplate at the action's PathHelpers path, adds action-specific attributes and renders it.
 * Both methods store the object being generated in the inherited m_OutputObject before calling the
 * helpers, and the level classes refresh a LevelSource from the slots first.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Antlr4.StringTemplate;
using Elderen.Packages.BotGenerator.Helpers;
using System.Collections.Generic;
using Elderen.Packages.BotGenerator.GxBot.SourcesGenerator;
using System;
using Elderen.Patterns.Conversational;
using Elderen.Patterns.Conversational.Custom;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Insert on the transaction's root. GetSource uses the full transaction template, so slots,
    /// foreigns, regular expressions, enums and the intent's responses all reach it.
    /// </summary>
    class InsertSource: ConversationalSourceRender, IConversationalSourceTransaction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Genexus.Packages.BotGenerator.GxBot.SourcesGenerator.InsertSource"/> class.
        /// </summary>
        /// <param name="intent">Intent.</param>
        public InsertSource(Intent intent)
        {
            // GetSource reads CurrentIntent.Responses, so the intent has to be stored here before
            // any render.
            CurrentIntent = intent;
        }

        /// <summary>
        /// Generates vars for outputs and inputs
        /// </summary>
        /// <returns>variables callings</returns>
        /// <param name="kbObject">Kb object.</param>
        /// <param name="action">Action.</param>
        /// <param name="slots">Slots.</param>
        /// <param name="foreigns">Foreigns.</param>
        /// <param name="composite">Composite.</param>
        public string GetCustomVariables(KBObject kbObject, string action, List<Slot> slots, List<ConversationalForeignRelated> foreigns, List<string> composite)
        {
            // Stored before the helper calls. The result lists message and action declarations
            // first, then auxiliary declarations, then foreign-key declarations, in that order.
            m_OutputObject = kbObject;
            return
                GetMessagesAndActionVariables(kbObject, action) +
                GetAuxVariables(action) +
                GetForeignVariables(action, foreigns);
        }

        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <returns>The source.</returns>
        /// <param name="transaction">Transaction.</param>
        /// <param name="slots">Slots.</param>
        /// <param name="foreigns">Foreigns.</param>
        /// <param name="composite">Composite.</param>
        /// <param name="action">Action.</param>
        /// <param name="enums">Enums.</param>
        /// <param name="primaryKeys">PK</param>
        public string GetSource(
        Transaction transaction, List<Slot> slots,
        List<ConversationalForeignRelated> foreigns, List<string> composite,
        string action, List<ConversationalRegularExpression> regularExpressionsAttributes,
        List<ConversationalEnumerated> enums, List<ConversationalPrimaryKey> primaryKeys)
        {
            m_OutputObject = transaction;

            Template template = GetFullTemplateForTransaction(
                PathHelpers.InsertTransactionPath, "transaction", transaction,
                slots, foreigns, regularExpressionsAttributes, enums, CurrentIntent.Responses, action);

            // The lower-cased name is passed as lowerTransaction, e.g. "Customer" becomes
            // "customer".
            template.Add("lowerTransaction", transaction.Name.ToLower());
            // Validates if sector contains code of Insert Level
            bool hasLevel = transaction.Structure.Root.Levels.Count > 0;
            // True when the root has at least one child level. It is exposed to the template as
            // hasLevel.
            template.Add("hasLevel", hasLevel);

            // Three cases: a null composite sets the event to WELCOME, a non-empty list derives it
            // from its first entry, and an empty list adds no event attribute at all.
            if (composite != null)
            {
                if (composite.Count > 0)
                {
                    // Spaces are removed, the text is lower-cased and "event" is appended, e.g.
                    // "Add Order" becomes "addorderevent". Entries after the first are ignored.
                    template.Add("event", composite[0].Replace(" ", "").ToLower() + "event");
                }
            }
            else
            {
                template.Add("event", "WELCOME");
            }

            // Render resolves every attribute added above into the final source text.
            return template.Render();
        }

        public void SetCustomVariables(Intent intent, VariablesPart variables) {
            // The insert, delete, update and both level classes pass true here. SearchSource calls
            // SetStandardVariables with false instead.
            CommonSetVariables(variables, intent, true);
        }
    }

    /// <summary>
    /// Delete on the transaction. It uses only the basic template plus responses, and passes
    /// primary keys and the upper-cased action instead of foreigns, regular expressions or enums.
    /// </summary>
    class DeleteSource: ConversationalSourceRender, IConversationalSourceTransaction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Genexus.Packages.BotGenerator.GxBot.SourcesGenerator.DeleteSource"/> class.
        /// </summary>
        /// <param name="intent">Intent.</param>
        public DeleteSource(Intent intent)
        {
            CurrentIntent = intent;
        }

        /// <summary>
        /// Generates vars for outputs and inputs
        /// </summary>
        /// <returns>variables callings</returns>
        /// <param name="kbObject">Kb object.</param>
        /// <param name="action">Action.</param>
        /// <param name="slots">Slots.</param>
        /// <param name="foreigns">Foreigns.</param>
        /// <param name="composite">Composite.</param>
        public string GetCustomVariables(KBObject kbObject, string action, List<Slot> slots, List<ConversationalForeignRelated> foreigns, List<string> composite)
        {
            m_OutputObject = kbObject;

            // Returns only message and action declarations. The slots, foreigns and composite
            // arguments are not used.
            return GetMessagesAndActionVariables(kbObject, action);
        }

        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <returns>The source.</returns>
        /// <param name="transaction">Transaction.</param>
        /// <param name="slots">Slots.</param>
        /// <param name="foreigns">Foreigns.</param>
        /// <param name="composite">Composite.</param>
        /// <param name="action">Action.</param>
        /// <param name="enums">Enums.</param>
        /// <param name="primaryKeys">PK</param>
        public string GetSource(
        Transaction transaction, List<Slot> slots, 
        List<ConversationalForeignRelated> foreigns, List<string> composite, 
        string action, List<ConversationalRegularExpression> regularExpressionsAttributes,
        List<ConversationalEnumerated> enums, List<ConversationalPrimaryKey> primaryKeys)
        {
            m_OutputObject = transaction;

            // The basic parameters bind the transaction and the slots. Responses are added in a
            // second step that returns the template used from then on.
            Template template = GetTemplateWithBasicParameters(
                PathHelpers.DeleteTransactionPath, "transaction", transaction, slots);


            template = GetTemplateWithRespones(CurrentIntent.Responses, template);

            // These are the primary keys ConversationalSourceTransaction collects from key
            // attributes that sit outside every level.
            template.Add("primaryKeys", primaryKeys);
            // The action is upper-cased, e.g. "DeleteCustomer" becomes "DELETECUSTOMER".
            template.Add("action", action.ToUpper());

            return template.Render();
        }

        public void SetCustomVariables(Intent intent, VariablesPart variables) {
            CommonSetVariables(variables, intent, true);
        }
    }
    /// <summary>
    /// Update on the transaction's root. It takes the same template inputs and event rules as
    /// InsertSource, but uses the update path and adds no hasLevel flag.
    /// </summary>
    class UpdateSource: ConversationalSourceRender, IConversationalSourceTransaction
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Genexus.Packages.BotGenerator.GxBot.SourcesGenerator.UpdateSource"/> class.
        /// </summary>
        /// <param name="intent">Intent.</param>
        public UpdateSource(Intent intent)
        {
            CurrentIntent = intent;
        }

        /// <summary>
        /// Generates vars for outputs and inputs
        /// </summary>
        /// <returns>variables callings</returns>
        /// <param name="kbObject">Kb object.</param>
        /// <param name="action">Action.</param>
        /// <param name="slots">Slots.</param>
        /// <param name="foreigns">Foreigns.</param>
        /// <param name="composite">Composite.</param>
        public string GetCustomVariables(KBObject kbObject, string action, List<Slot> slots, List<ConversationalForeignRelated> foreigns, List<string> composite)
        {
            m_OutputObject = kbObject;
            // Same concatenation and order as in InsertSource.
            return
                GetMessagesAndActionVariables(kbObject, action) +
                GetAuxVariables(action) +
                GetForeignVariables(action, foreigns);
        }

        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <returns>The source.</returns>
        /// <param name="transaction">Transaction.</param>
        /// <param name="slots">Slots.</param>
        /// <param name="foreigns">Foreigns.</param>
        /// <param name="composite">Composite.</param>
        /// <param name="action">Action.</param>
        /// <param name="regularExpressionsAttributes">Attributes.</param>
        /// <param name="enums">Enums.</param>
        /// <param name="primaryKeys">Primary keys</param>
        public string GetSource(
        Transaction transaction, List<Slot> slots, 
        List<ConversationalForeignRelated> foreigns, List<string> composite, 
        string action, List<ConversationalRegularExpression> regularExpressionsAttributes,
        List<ConversationalEnumerated> enums, List<ConversationalPrimaryKey> primaryKeys)
        {
            m_OutputObject = transaction;

            // Same full-template call as in InsertSource, with the update path.
            Template template = GetFullTemplateForTransaction(
                PathHelpers.UpdateTransactionPath, "transaction", transaction, 
                slots, foreigns, regularExpressionsAttributes, enums, CurrentIntent.Responses, action);

            template.Add("lowerTransaction", transaction.Name.ToLower());

            // Same three cases as in InsertSource: null gives WELCOME, a non-empty list gives the
            // first entry with spaces removed, lower-cased and suffixed with "event", and an empty
            // list adds nothing.
            if (composite != null)
            {
                if (composite.Count > 0)
                {
                    template.Add("event", composite[0].Replace(" ", "").ToLower() + "event");
                }
            }
            else
            {
                template.Add("event", "WELCOME");
            }

            return template.Render();
        }

        public void SetCustomVariables(Intent intent, VariablesPart variables) {
            CommonSetVariables(variables, intent, true);
        }
    }

    /// <summary>
    /// Search on the transaction. The constructor receives only the component flag, so
    /// CurrentIntent has to be assigned before GetSource reads its responses;
    /// ConversationalSourceTransaction does this just before the call.
    /// </summary>
    class SearchSource : ConversationalSourceRender, IConversationalSourceTransaction
    {
        /// <summary>
        /// Comes from intent.TemplateIsComponent() and reaches the template as isComponent.
        /// </summary>
        bool m_IsComponent;
        public SearchSource(bool isComponent) {
            m_IsComponent = isComponent;
        }

        public string GetCustomVariables(KBObject kbObject, string action, List<Slot> slots, List<ConversationalForeignRelated> foreigns, List<string> composite)
        {
            // Search contributes no custom variable declarations, and all arguments are ignored.
            return "";
        }

        public string GetSource(Transaction transaction, List<Slot> slots, List<ConversationalForeignRelated> foreigns, List<string> composite, string action, List<ConversationalRegularExpression> regularExpressionsAttributes, List<ConversationalEnumerated> enums, List<ConversationalPrimaryKey> primaryKeys)
        {
            // Define output variables that doesn't exists in parameters, to support things like descriptions of compund structures
            List<Slot> outputParameters = new List<Slot>();

            // Only Structure.Root.Attributes are read, so attributes of nested levels get no
            // output slot.
            foreach (TransactionAttribute attribute in transaction.Structure.Root.Attributes)
            {
                // The attribute's type name serves as both the entity name and the slot type, and
                // its length and decimals are carried over. The remaining arguments are fixed
                // values such as RequiredInputValues.Empty.
                outputParameters.Add(new Slot(attribute.Name,
                                                new BotEntity(attribute.Attribute.Type.ToString(), null, false),
                                                null, "", false, 0, null, attribute.Attribute.Type.ToString(),
                                                false, false, null, RequiredInputValues.Empty, string.Empty, attribute.Attribute.Length, attribute.Attribute.Decimals, false));
            }

            // Input comes from the slots the caller already filtered, while outputParameters
            // covers every root attribute.
            Template template = GetTemplateWithBasicParameters(
                PathHelpers.SearchTransactionPath, "transaction", transaction, slots);


            template = GetTemplateWithRespones(CurrentIntent.Responses, template);

            template.Add("outputParameters", outputParameters);
            // Upper-cased as in DeleteSource.
            template.Add("action", action.ToUpper());
            template.Add("isComponent", m_IsComponent);

            return template.Render();
        }

        public void SetCustomVariables(Intent intent, VariablesPart variables) {
            // This is the only class here that uses SetStandardVariables, and it passes false.
            SetStandardVariables(variables, intent, false);
        }
    }

    /// <summary>
    /// Insert into a child level, chosen when the action name contains that level's name. The
    /// LevelSource supplies the level's enums and primary key.
    /// </summary>
    class LevelInsertSource: ConversationalSourceRender, IConversationalSourceTransaction
    {
        /// <summary>
        /// Created once per instance. CustomForeigns is called on it with the current slots at the
        /// start of both Get methods.
        /// </summary>
        LevelSource m_LevelSource;
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Genexus.Packages.BotGenerator.GxBot.SourcesGenerator.LevelInsertSource"/> class.
        /// </summary>
        /// <param name="level">Level.</param>
        /// <param name="intent">Intent.</param>

        public LevelInsertSource(TransactionLevel level,Intent intent)
        {
            CurrentIntent = intent;
            m_LevelSource = new LevelSource(level);
        }

        /// <summary>
        /// Generates vars for outputs and inputs
        /// </summary>
        /// <returns>variables callings</returns>
        /// <param name="kbObject">Kb object.</param>
        /// <param name="action">Action.</param>
        /// <param name="slots">Slots.</param>
        /// <param name="foreigns">Foreigns.</param>
        /// <param name="composite">Composite.</param>
        public string GetCustomVariables(KBObject kbObject, string action, List<Slot> slots, List<ConversationalForeignRelated> foreigns, List<string> composite)
        {
            // Gets the primary key of the level
            m_LevelSource.CustomForeigns(slots);

            m_OutputObject = kbObject;
            // Emits two "bc" declarations, one for the level and one for the parent transaction,
            // followed by message, auxiliary and foreign-key declarations. The level's declaration
            // is qualified with its transaction name, e.g. "Invoice" and "Line" give
            // "Invoice.Line"; the parent's uses kbObject.Name.
            return
                GetCustomVariables(m_LevelSource.Level.Name, "bc", action, m_LevelSource.Level.Transaction.Name +"."+ m_LevelSource.Level.Name, false) +
                GetCustomVariables(m_LevelSource.Level.Transaction.Name, "bc", action, kbObject.Name, false) + //StarWith or level with the same name
                GetMessagesVariables(action) +
                GetAuxVariables(action) +
                GetForeignVariables(action, foreigns);
                
        }

        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <returns>The source.</returns>
        /// <param name="transaction">Transaction.</param>
        /// <param name="slots">Slots.</param>
        /// <param name="foreigns">Foreigns.</param>
        /// <param name="composite">Composite.</param>
        /// <param name="action">Action.</param>
        /// <param name="regularExpressionsAttributes">Reg Exps.</param>
        /// <param name="enums">Enums.</param>
        /// <param name="primaryKeys">PK</param>
        public string GetSource(
        Transaction transaction, List<Slot> slots, 
        List<ConversationalForeignRelated> foreigns, List<string> composite, 
        string action, List<ConversationalRegularExpression> regularExpressionsAttributes, 
        List<ConversationalEnumerated> enums, List<ConversationalPrimaryKey> primaryKeys)
        {
            // Refreshed from these slots before Enums and PrimaryKey are read below.
            m_LevelSource.CustomForeigns(slots);
            m_OutputObject = transaction;

            // Foreigns and regular expressions come from the caller, but enums come from the
            // LevelSource. For level actions the caller's lists are empty anyway, because
            // ConversationalSourceTransaction skips its attribute scan when SetGenerator returns
            // true.
            Template template = GetFullTemplateForTransaction(
                PathHelpers.InsertLevelPath, "transaction", transaction, 
                slots, foreigns, regularExpressionsAttributes, m_LevelSource.Enums, CurrentIntent.Responses, action);

            // Both names are lower-cased and concatenated, e.g. "Invoice" and "Line" give
            // "invoiceline".
            template.Add("lower", transaction.Name.ToLower() + m_LevelSource.Level.Name.ToLower());
            template.Add("level", m_LevelSource.Level.Name);
            // Lower-cased here, unlike the upper-cased action in DeleteSource and SearchSource.
            template.Add("action", action.ToLower());

            // Same event rules as InsertSource: null gives WELCOME and an empty list adds no
            // event.
            if (composite != null)
            {
                if (composite.Count > 0)
                {
                    template.Add("event", composite[0].Replace(" ", "").ToLower() + "event");
                }
            }
            else
            {
                template.Add("event", "WELCOME");
            }

            // The transaction's primary key as held by the LevelSource, passed as pk.
            template.Add("pk", m_LevelSource.PrimaryKey);

            return template.Render();
        }

        public void SetCustomVariables(Intent intent, VariablesPart variables) {
            CommonSetVariables(variables, intent, true);
        }
    }

    /// <summary>
    /// Update of a child level. Unlike LevelInsertSource, it also takes foreigns and regular
    /// expressions from the LevelSource, and it adds the level's own key as lk alongside pk.
    /// </summary>
    class LevelUpdateSource : ConversationalSourceRender, IConversationalSourceTransaction
    {
        LevelSource m_LevelSource;
        /// <summary>
        /// Initializes a new instance of the <see cref="T:Genexus.Packages.BotGenerator.GxBot.SourcesGenerator.LevelUpdateSource"/> class.
        /// </summary>
        /// <param name="level">Level.</param>
        /// <param name="intent">Intention</param>

        public LevelUpdateSource(TransactionLevel level, Intent intent) => 
            (CurrentIntent, m_LevelSource) = (intent, new LevelSource(level));

        /// <summary>
        /// Generates vars for outputs and inputs
        /// </summary>
        /// <returns>variables callings</returns>
        /// <param name="kbObject">Kb object.</param>
        /// <param name="action">Action.</param>
        /// <param name="slots">Slots.</param>
        /// <param name="foreigns">Foreigns.</param>
        /// <param name="composite">Composite.</param>
        public string GetCustomVariables(KBObject kbObject, string action, List<Slot> slots, List<ConversationalForeignRelated> foreigns, List<string> composite)
        {
            // Gets the primary key of the level
            m_LevelSource.CustomForeigns(slots);

            m_OutputObject = kbObject;
            // Same declarations, in the same order, as LevelInsertSource.
            return
                GetCustomVariables(m_LevelSource.Level.Name, "bc", action, m_LevelSource.Level.Transaction.Name + "." + m_LevelSource.Level.Name, false) +
                GetCustomVariables(m_LevelSource.Level.Transaction.Name, "bc", action, kbObject.Name, false) + //StarWith or level with the same name
                GetMessagesVariables(action) +
                GetAuxVariables(action) +
                GetForeignVariables(action, foreigns);

        }

        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <returns>The source.</returns>
        /// <param name="transaction">Transaction.</param>
        /// <param name="slots">Slots.</param>
        /// <param name="foreigns">Foreigns.</param>
        /// <param name="composite">Composite.</param>
        /// <param name="action">Action.</param>
        /// <param name="regularExpressionsAttributes">Reg Exps.</param>
        /// <param name="enums">Enums.</param>
        /// <param name="primaryKeys">PK</param>
        public string GetSource(
        Transaction transaction, List<Slot> slots, 
        List<ConversationalForeignRelated> foreigns, List<string> composite, 
        string action, List<ConversationalRegularExpression> regularExpressionsAttributes, 
        List<ConversationalEnumerated> enums, List<ConversationalPrimaryKey> primaryKeys)
        {

            m_LevelSource.CustomForeigns(slots);
            m_OutputObject = transaction;

            // Foreigns, regular expressions and enums all come from the LevelSource. The caller's
            // lists for these arguments are not used.
            Template template = GetFullTemplateForTransaction(
                PathHelpers.UpdateLevelPath, "transaction", transaction, slots, 
                m_LevelSource.Relateds, m_LevelSource.RegularExpressionsAttributes, m_LevelSource.Enums, CurrentIntent.Responses, action);

            template.Add("lower", transaction.Name.ToLower() + m_LevelSource.Level.Name.ToLower());
            template.Add("level", m_LevelSource.Level.Name);
            template.Add("action", action.ToLower());

            if (composite != null)
            {
                if (composite.Count > 0)
                {
                    template.Add("event", composite[0].Replace(" ", "").ToLower() + "event");
                }
            }
            else
            {
                template.Add("event", "WELCOME");
            }

            template.Add("pk", m_LevelSource.PrimaryKey);
            // lk carries the level's primary key, while pk carries the transaction's.
            template.Add("lk", m_LevelSource.LevelPrimaryKey);

            return template.Render();
        }

        public void SetCustomVariables(Intent intent, VariablesPart variables) {
            // Same variable setup as the other insert and update classes.
            CommonSetVariables(variables, intent, true);
        }
    }
}
