/*
 * Turns a transaction into conversational flows for its pattern instance element.
 * ConversationalInstanceUpdate first makes the transaction a business component, asking the user
 * and saving if needed; on refusal it clears the conversationalObject property instead. Depending
 * on the settings, it builds insert, search, update and delete flows, plus one flow per
 * foreign-key target. GenerateFlow shapes each flow with a name, an action, trigger messages and a
 * user-input node whose attributes depend on the intent. Insert and update add nested level flows
 * under composites, and search may add a response view.
 */
using System;
using System.Linq;
using Jalnora.Core.UI;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Controls.Basic;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.CustomTypes;
using Elderen.Patterns.Conversational.Resources;

namespace Elderen.Patterns.Conversational.Resolvers
{
    /// <summary>
    /// Uses the base class's element helpers and attribute-name enums, keyed on a Transaction.
    /// </summary>
    class ConversationalInstanceUpdaterTrn : ConversationalInstanceModifiers, IConversationalInstanceUpdater
    {
        /// <summary>
        /// Property id set to true on the transaction when the user agrees to make it a business
        /// component.
        /// </summary>
        private const string IsBusinessComponent = "idISBUSINESSCOMPONENT";
        /// <summary>
        /// Suffix for the instance description; for example, Customer gives "Customer Transaction".
        /// </summary>
        private const string TransactionNameConst = " Transaction";
        /// <summary>
        /// Placeholder in the trigger message templates that GenerateTriggers replaces with the
        /// flow's subject name.
        /// </summary>
        private const string ConversationalObjectConst = "&conversationalObject";
        
        /// <summary>
        /// Set to the updated transaction on entry, then replaced by each foreign target in
        /// GenerateFlowForeign, so after the foreign flows it holds the last related transaction.
        /// </summary>
        internal Transaction m_Transaction;

        /// <summary>
        /// Intent names appear verbatim in generated text: insert on Customer gives the flow name
        /// "insert Customer" and the action "insertCustomer".
        /// </summary>
        internal enum m_BasicIntents
        {
            insert,
            search,
            update,
            delete
        };

        public void ConversationalInstanceUpdate(KBObject kbObject, PatternInstanceElement conversationalObjectElement)
        {
            Transaction transaction = kbObject as Transaction;
            m_Transaction = transaction;
            bool generateFlows = false;
            // Business components proceed directly; other transactions need the user's
            // confirmation in a message box first.
            if (transaction.IsBusinessComponent)
            {
                generateFlows = true;
            }
            else
            {
                if (StandardMessageBox.Confirm(Messages.FormatBCProperty(transaction.Name)))
                {
                    // Saved at once so the transaction is already a business component before any
                    // flow refers to it.
                    transaction.SetPropertyValue(IsBusinessComponent, true);
                    transaction.Save();
                    generateFlows = true;
                }
            }
            if (generateFlows)
            {
                // Settings are loaded only on this path, and every Generate method below reads
                // them.
                m_ConversationalInstance = new ConversationalInstance(conversationalObjectElement.Instance.Model);
                m_ConversationalSettings = m_ConversationalInstance.Settings;
                conversationalObjectElement.Attributes.SetPropertyValue(m_ConversationalAttributes.description.ToString(), transaction.Name + TransactionNameConst);
                // The original element itself becomes the insert flow.
                PatternInstanceElement unchangedEle = conversationalObjectElement;
                // Clones are taken under the same parent before the variable moves to that parent;
                // a clone is attached only when its flow is enabled below.
                PatternInstanceElement elementInsert = conversationalObjectElement.CreateClone(conversationalObjectElement.Parent);
                PatternInstanceElement elementUpdate = conversationalObjectElement.CreateClone(conversationalObjectElement.Parent);
                PatternInstanceElement elementDelete = conversationalObjectElement.CreateClone(conversationalObjectElement.Parent);
                PatternInstanceElement elementSearch = conversationalObjectElement.CreateClone(conversationalObjectElement.Parent);
                // From here the parent is the container that new flows are added to and searched
                // in.
                conversationalObjectElement = conversationalObjectElement.Parent;
                if (m_ConversationalSettings.Transaction.GenerateInsertFlow)
                {
                    GenerateInsertFlow(transaction, conversationalObjectElement, unchangedEle);
                }
                if (m_ConversationalSettings.Transaction.GenerateSearchFlow)
                {
                    // Each clone is attached to the parent before GenerateFlow fills it in place.
                    conversationalObjectElement.Children.Add(elementSearch);
                    GenerateSearchFlow(transaction, conversationalObjectElement, elementSearch);
                }
                if (m_ConversationalSettings.Transaction.GenerateUpdateFlow)
                {
                    conversationalObjectElement.Children.Add(elementUpdate);
                    GenerateUpdateFlow(transaction, conversationalObjectElement, elementUpdate);
                }
                if (m_ConversationalSettings.Transaction.GenerateDeleteFlow)
                {
                    conversationalObjectElement.Children.Add(elementDelete);
                    GenerateDeleteFlow(transaction, conversationalObjectElement, elementDelete);
                }
                if (m_ConversationalSettings.Transaction.GenerateForeignFlows)
                {
                    GenerateForeignFlows(transaction, conversationalObjectElement, elementInsert);
                }
            }
            else
            {
                // On refusal, no flow is built and the conversationalObject property is reset.
                conversationalObjectElement.Attributes.ResetProperty(m_ConversationalAttributes.conversationalObject.ToString());
            }

        }

        /// <summary>
        /// Fills the given flow as the insert flow. If the root has levels, it takes the last flow
        /// child of the parent, gives it a composite and adds one nested flow per top-level level.
        /// For example, an Invoice with a Line level yields a nested flow named insertInvoiceLine.
        /// </summary>
        public void GenerateInsertFlow(Transaction transaction, PatternInstanceElement element, PatternInstanceElement flow)
        {
            PatternInstanceElement unchangedEle = element;
            GenerateFlow(transaction, element, m_BasicIntents.insert, flow);
            if (transaction.Structure.Root.Levels.Count > 0)
            {
                var elements = element.SelectElements(m_ConversationalElements.flow.ToString());
                unchangedEle = elements.ElementAt(elements.Count - 1);
                unchangedEle = NewComposite(unchangedEle);
                foreach (TransactionLevel level in transaction.Structure.Root.Levels)
                {
                    GenerateFlowLevel(level, unchangedEle, m_BasicIntents.insert);
                }
            }
        }

        /// <summary>
        /// Same steps as the insert path but with the update intent, so nested level flows are
        /// named like updateInvoiceLine.
        /// </summary>
        public void GenerateUpdateFlow(Transaction transaction, PatternInstanceElement element, PatternInstanceElement flow)
        {
            PatternInstanceElement unchangedEle = element;
            GenerateFlow(transaction, element, m_BasicIntents.update, flow);
            if (transaction.Structure.Root.Levels.Count > 0)
            {
                var elements = element.SelectElements(m_ConversationalElements.flow.ToString());
                unchangedEle = elements.ElementAt(elements.Count - 1);
                unchangedEle = NewComposite(unchangedEle);
                foreach (TransactionLevel level in transaction.Structure.Root.Levels)
                {
                    GenerateFlowLevel(level, unchangedEle, m_BasicIntents.update);
                }
            }
        }

        /// <summary>
        /// Search and delete build a single flow each; levels get no nested flows.
        /// </summary>
        public void GenerateSearchFlow(Transaction transaction, PatternInstanceElement element, PatternInstanceElement flow)
        {
            GenerateFlow(transaction, element, m_BasicIntents.search, flow);
        }
        
        public void GenerateDeleteFlow(Transaction transaction, PatternInstanceElement pe, PatternInstanceElement flow)
        {
            GenerateFlow(transaction, pe, m_BasicIntents.delete, flow);
        }

        /// <summary>
        /// Walks the root foreign keys and those of each top-level level only, so deeper levels are
        /// not searched. Inferred foreign keys are skipped. Each remaining key creates its own
        /// flow, so two keys to the same transaction give two flows.
        /// </summary>
        private void GenerateForeignFlows(Transaction transaction, PatternInstanceElement conversationalObjectElement, PatternInstanceElement flow)
        {
            foreach (TransactionAttribute transactionAttribute in transaction.Structure.Root.ForeignKeyAttributes)
            {
                if (!transactionAttribute.IsInferred)
                {
                    GenerateFlowForeign(transactionAttribute, conversationalObjectElement, flow);
                }
            }
            foreach (TransactionLevel level in transaction.Structure.Root.Levels)
            {
                foreach (TransactionAttribute transactionAttribute in level.ForeignKeyAttributes)
                {
                    if (!transactionAttribute.IsInferred)
                    {
                        GenerateFlowForeign(transactionAttribute, conversationalObjectElement, flow);
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates a new flow under element for the related transaction through the base-class
        /// NewFlow overload, and records that transaction in m_Transaction.
        /// </summary>
        public void GenerateFlowForeign(TransactionAttribute attribute, PatternInstanceElement element, PatternInstanceElement flow)
        {
            Transaction transactionForeign = attribute.ForeignKeyTo.RelatedTransaction;
            m_Transaction = transactionForeign;
            element = NewFlow(element, transactionForeign);
        }

        /// <summary>
        /// With a null flow a new flow is created under element; otherwise the given element is
        /// filled in place.
        /// </summary>
        public void GenerateFlow(Transaction transaction, PatternInstanceElement element, m_BasicIntents intent, PatternInstanceElement flow)
        {
            if (flow == null)
            {
                element = NewFlow(element);
            }
            else
            {
                element = flow;
            }
            // The response view is built only for search when views are enabled, and before the
            // flow's attributes are set.
            if (intent.Equals(m_BasicIntents.search) && m_ConversationalSettings.Transaction.GenerateViews)
            {
                GenerateViews(transaction, element, intent);
            }
            PatternInstanceElementAttributes attributes = element.Attributes;
            // The name has a space between intent and transaction name, while the action below has
            // none.
            attributes = SetFlowName(attributes, intent + " " + transaction.Name);
            attributes.SetPropertyValue(m_ConversationalAttributes.action.ToString(), intent + transaction.Name);
            attributes.SetPropertyValue(m_ConversationalAttributes.fromTransaction.ToString(), true);
            attributes.SetPropertyValue(m_ConversationalAttributes.forRender.ToString(), true);
            // Triggers go on the flow element itself, before element moves to its user-input
            // child.
            GenerateTriggers(element, intent, transaction.Name);
            element = NewUserInput(element);
            // Only root attributes that no level contains are considered. Delete takes primary-key
            // attributes, search takes only the description attribute, and insert and update take
            // all. For example, Customer with key CustomerId and description CustomerName gives
            // CustomerId for delete, CustomerName for search and every attribute for insert.
            // Inferred attributes are dropped later in AddAttribute.
            foreach (TransactionAttribute transactionAttribute in transaction.Structure.Root.Attributes)
            {
                if (!IsInLevel(transaction, transactionAttribute))
                {
                    if ((intent.Equals(m_BasicIntents.delete) && transaction.Structure.Root.PrimaryKey.Contains(transactionAttribute)) || (intent.Equals(m_BasicIntents.search) && transaction.Structure.Root.DescriptionAttribute.Equals(transactionAttribute)) || (intent.Equals(m_BasicIntents.insert) || intent.Equals(m_BasicIntents.update)))
                    {
                        AddAttribute(transactionAttribute, element, intent);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the trigger text from the intent's template in the settings, replacing the
        /// placeholder with name, then appends the element's current triggerMessages value. For
        /// example, with name Customer every &amp;conversationalObject in the template becomes
        /// Customer, followed by whatever text the element already held.
        /// </summary>
        private void GenerateTriggers(PatternInstanceElement element, m_BasicIntents intent, String name)
        {
            PatternInstanceElement unchangedEle = element;
            String message = "";
            if (intent.Equals(m_BasicIntents.insert))
            {
                message = m_ConversationalSettings.InsertTriggerMessages.Message.Replace(ConversationalObjectConst, name);
            }
            else if (intent.Equals(m_BasicIntents.search))
            {
                message = m_ConversationalSettings.SearchTriggerMessages.Message.Replace(ConversationalObjectConst, name);
            }
            else if (intent.Equals(m_BasicIntents.update))
            {
                message = m_ConversationalSettings.UpdateTriggerMessages.Message.Replace(ConversationalObjectConst, name);
            }
            else if (intent.Equals(m_BasicIntents.delete))
            {
                message = m_ConversationalSettings.DeleteTriggerMessages.Message.Replace(ConversationalObjectConst, name);
            }
            else
            {
                // Reached only for an intent value outside the four named members.
                message = string.Format("´{0} {1}", (object)intent.ToString(), (object)name);
            }
            // The current value is expected to be a StringValue; the combined text is stored back
            // as a new StringValue.
            StringValue messageTrigger = (StringValue)unchangedEle.Attributes.GetPropertyValue(m_ConversationalAttributes.triggerMessages.ToString());
            message += messageTrigger.ToString();
            messageTrigger = new StringValue(message);
            unchangedEle.Attributes.SetPropertyValue(m_ConversationalAttributes.triggerMessages.ToString(), messageTrigger);
        }

        /// <summary>
        /// Creates a child flow under element, a composite, whose name and action are intent,
        /// transaction name and level name joined with no spaces, e.g. insertInvoiceLine. Its
        /// triggers use "Line on Invoice". Level attributes are filtered by intent with the same
        /// rules as GenerateFlow, but without the level exclusion. Sub-levels recurse under a new
        /// composite.
        /// </summary>
        public void GenerateFlowLevel(TransactionLevel level, PatternInstanceElement element, m_BasicIntents intent)
        {
            element = NewFlow(element);
            // Kept so the sub-level composite is attached to this level's flow rather than to its
            // user-input node.
            PatternInstanceElement unchangedEle = element;
            PatternInstanceElementAttributes attributes = element.Attributes;
            attributes.SetPropertyValue(m_ConversationalAttributes.name.ToString(), intent + level.Transaction.Name + level.Name);
            attributes.SetPropertyValue(m_ConversationalAttributes.action.ToString(), intent + level.Transaction.Name + level.Name);
            GenerateTriggers(element, intent, level.Name +" on "+level.Transaction.Name);
            element = NewUserInput(element);
            foreach (TransactionAttribute transactionAttribute in level.Attributes)
            {
                
                if ((intent.Equals(m_BasicIntents.delete) && level.PrimaryKey.Contains(transactionAttribute)) || (intent.Equals(m_BasicIntents.search) && level.DescriptionAttribute.Equals(transactionAttribute)) || (intent.Equals(m_BasicIntents.insert) || intent.Equals(m_BasicIntents.update)))
                {
                    AddAttribute(transactionAttribute, element, intent);
                }

            }
            if (level.Levels.Count > 0)
            {
                unchangedEle = NewComposite(unchangedEle);
                foreach (TransactionLevel level2 in level.Levels)
                {
                    GenerateFlowLevel(level2, unchangedEle, intent);
                }
            }
        }

        /// <summary>
        /// Adds a response with parameters under the flow and lists every root attribute outside
        /// the levels. It runs only with the search intent, so foreign keys appear as themselves
        /// rather than swapped for the related description.
        /// </summary>
        private void GenerateViews(Transaction transaction, PatternInstanceElement element, m_BasicIntents intent)
        {
            element = NewResponse(element);
            element = NewResponseParameters(element);
            foreach (TransactionAttribute transactionAttribute in transaction.Structure.Root.Attributes)
            {
                if (!IsInLevel(transaction, transactionAttribute))
                {
                    AddAttribute(transactionAttribute, element, intent);
                }
            }
        }

        /// <summary>
        /// Builds a list view, a filter and the filter's attributes child, then adds root
        /// attributes that are neither in a level nor in the primary key.
        /// </summary>
        private void GenerateFilters(Transaction transaction,PatternInstanceElement element)
        {
            element = NewListView(element);
            element = NewFilter(element);
            element = element.SelectSingleElement(m_ConversationalElements.attributes.ToString());
            foreach (TransactionAttribute transactionAttribute in transaction.Structure.Root.Attributes)
            {
                if (!IsInLevel(transaction, transactionAttribute) && !transaction.Structure.Root.PrimaryKey.Contains(transactionAttribute))
                {
                    AddFilterAttribute(transactionAttribute, element);
                }
            }
        }

        /// <summary>
        /// Expects element to already hold a listView child, as NewListView makes in
        /// GenerateFilters. It adds the orders, one order named after the transaction, and every
        /// root attribute outside the levels.
        /// </summary>
        private void GenerateOrders(Transaction transaction, PatternInstanceElement element)
        {
            element = element.SelectSingleElement(m_ConversationalElements.listView.ToString());
            element = NewOrders(element);
            element = NewOrder(element);
            element.Attributes.SetPropertyValue(m_ConversationalAttributes.name.ToString(), transaction.Name);
            foreach (TransactionAttribute transactionAttribute in transaction.Structure.Root.Attributes)
            {
                if (!IsInLevel(transaction, transactionAttribute))
                {
                    AddOrderAttribute(transactionAttribute, element);
                }
            }
        }

        /// <summary>
        /// Adds one attribute node under element unless the attribute is inferred or already in the
        /// flow; the duplicate check uses the attribute as passed, before any foreign-key swap. For
        /// a foreign key outside search, the node describes the related transaction's description
        /// attribute. For example, Invoice.CustomerId pointing to Customer with description
        /// CustomerName stores description CustomerName, entity and transaction Customer, and
        /// isForeign true.
        /// </summary>
        private void AddAttribute(TransactionAttribute transactionAttribute, PatternInstanceElement element, m_BasicIntents intent)
        {
            if (!transactionAttribute.IsInferred)
            {
                String entity = "";
                String dataType = "";
                if (!ExistsInFlow(element, transactionAttribute))
                {
                    element = NewAttribute(element);
                    var attributes = element.Attributes;
                    attributes.SetPropertyValue(m_ConversationalAttributes.transaction.ToString(), transactionAttribute.Transaction.Name);
                    if (transactionAttribute.IsForeignKey && intent != m_BasicIntents.search)
                    {
                        entity = transactionAttribute.ForeignKeyTo.RelatedTransaction.Name;
                        dataType = transactionAttribute.ForeignKeyTo.RelatedTransaction.Structure.Root.DescriptionAttribute.Attribute.Type.ToString();
                        transactionAttribute = transactionAttribute.ForeignKeyTo.RelatedTransaction.Structure.Root.DescriptionAttribute;
                        bool matchWithEntity = true;
                        // Boolean description attributes are not matched against the entity and
                        // use the boolean type name as the data type.
                        if (transactionAttribute.Attribute.Type.Equals(eDBType.BOOLEAN))
                        {
                            dataType = eDBType.BOOLEAN.ToString();
                            matchWithEntity = false;
                        }
                        attributes.SetPropertyValue(m_ConversationalAttributes.isForeign.ToString(), true);
                        attributes.SetPropertyValue(m_ConversationalAttributes.matchWithEntity.ToString(), matchWithEntity);
                        attributes.SetPropertyValue(m_ConversationalAttributes.transaction.ToString(), entity);
                    }
                    else
                    {
                        dataType = transactionAttribute.Attribute.Type.ToString();
                    }
                    // When the grandparent is a view element, notIsInView is explicitly set to
                    // false.
                    if (element.Parent.Parent.Name.Equals(m_ConversationalElements.view.ToString()))
                    {
                        attributes.SetPropertyValue(m_ConversationalAttributes.notIsInView.ToString(), false);
                    }
                    attributes.SetPropertyValue(m_ConversationalAttributes.type.ToString(), transactionAttribute.Attribute.Type.ToString());
                    attributes.SetPropertyValue(m_ConversationalAttributes.attribute.ToString(), (Jalnora.Elderen.Common.Objects.Attribute)transactionAttribute);
                    attributes.SetPropertyValue(m_ConversationalAttributes.description.ToString(), transactionAttribute.Name);
                    // Entity stays empty for attributes that are not swapped foreign keys.
                    attributes.SetPropertyValue(m_ConversationalAttributes.entity.ToString(), entity);
                    attributes.SetPropertyValue(m_ConversationalAttributes.dataType.ToString(), dataType);
                }
            }
        }

        /// <summary>
        /// Unlike AddAttribute, this does no duplicate check. It swaps every foreign key for the
        /// related description attribute, whose name is written as both name and description.
        /// </summary>
        private void AddFilterAttribute(TransactionAttribute transactionAttribute,PatternInstanceElement element)
        {
            if (!transactionAttribute.IsInferred)
            {    
                if (transactionAttribute.IsForeignKey)
                {
                    transactionAttribute = transactionAttribute.ForeignKeyTo.RelatedTransaction.Structure.Root.DescriptionAttribute;
                }
                element = NewFilterAttribute(element);
                var attributes = element.Attributes;
                attributes.SetPropertyValue(m_ConversationalAttributes.name.ToString(), transactionAttribute.Name);
                attributes.SetPropertyValue(m_ConversationalAttributes.description.ToString(), transactionAttribute.Name);
            }
        }

        /// <summary>
        /// Uses the same foreign-key swap as filters, storing the attribute object and its name on
        /// a new order attribute node.
        /// </summary>
        private void AddOrderAttribute(TransactionAttribute transactionAttribute, PatternInstanceElement element)
        {
            if (!transactionAttribute.IsInferred)
            {
                if (transactionAttribute.IsForeignKey)
                {
                    transactionAttribute = transactionAttribute.ForeignKeyTo.RelatedTransaction.Structure.Root.DescriptionAttribute;
                }
                element = NewOrderAttribute(element);
                var attributes = element.Attributes;
                attributes.SetPropertyValue(m_ConversationalAttributes.attribute.ToString(), (Jalnora.Elderen.Common.Objects.Attribute)transactionAttribute);
                attributes.SetPropertyValue(m_ConversationalAttributes.description.ToString(), transactionAttribute.Name);
            }
        }

        /// <summary>
        /// True when a level at any depth contains the attribute. A direct hit returns early;
        /// otherwise inLevel searches each level's sub-levels.
        /// </summary>
        private bool IsInLevel(Transaction transaction, TransactionAttribute transactionAttribute)
        {
            bool isInLevel = false;
            foreach (TransactionLevel level in transaction.Structure.Root.Levels)
            {
                if (level.ContainsAttribute(transactionAttribute, false))
                {
                    return true;
                }
                isInLevel = isInLevel || inLevel(level, transactionAttribute);
            }

            return isInLevel;
        }


        /// <summary>
        /// Depth-first search of the level and its sub-levels, stopping at the first match.
        /// </summary>
        private bool inLevel(TransactionLevel level, TransactionAttribute attribute)
        {
            if (level.ContainsAttribute(attribute, false))
            {
                return true;
            }
            foreach (TransactionLevel hLevel in level.Levels)
            {
                if (inLevel(hLevel, attribute))
                {
                    return true;
                }
            }
            return false;
        }

    }
}
