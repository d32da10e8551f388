/*
 * Turns one transaction intent into generated source by choosing an action-specific generator and
 * feeding it data collected from the transaction's attributes. GetSource first calls SetGenerator,
 * which picks a generator class from keywords in the action name and reports whether the action
 * targets a child level. For root-level actions it then scans every attribute, collecting regular
 * expressions, domain enum values, foreign-key relations and primary keys, and drops the slots
 * whose values the database supplies. The result is the intent's before source, the generator's
 * source and the after source, concatenated.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Antlr4.StringTemplate;
using Elderen.Packages.BotGenerator.Helpers;
using System.Collections.Generic;
using System;
using Elderen.Patterns.Conversational.Custom;
using Elderen.Patterns.Conversational;
using System.ComponentModel;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Holds per-call state in two fields that are overwritten on each GetSource, so an instance
    /// works on one intent at a time.
    /// </summary>
    class ConversationalSourceTransaction: IConversationalSourceGenerator
    {
        #region private variables
        /// <summary>
        /// Set by SetGenerator. It stays null until an action name matches one of the keywords.
        /// </summary>
        IConversationalSourceTransaction m_SourceGenerator = null;
        /// <summary>
        /// Filled during the attribute scan with foreign-key relations, then passed to the
        /// generator.
        /// </summary>
        List<ConversationalForeignRelated> m_RelatedTransactions = new List<ConversationalForeignRelated>(); 
        #endregion

        public ConversationalSourceTransaction() {  }

        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <returns>The source.</returns>
        /// <param name="intent">Intent.</param>
        /// <param name="provider">Provider.</param>
        public string GetSource(Intent intent, string provider)
        {
            KBObject kbObject = intent.ObjectReferenced;
            string action = intent.ActionName;
            List<Slot> parameters = intent.Slots;
            List<string> composite = intent.Composite;

            // We need to clean the list of foreigns
            m_RelatedTransactions = new List<ConversationalForeignRelated>();

            // Get the transaction to remove all reference slots of attributes of the transaction
            Transaction transaction = kbObject as Transaction;

            // Set's which conversational source object will render
            bool isLevel = SetGenerator(action, kbObject, intent);

            // Make a copy of the partameters
            List<Slot> altSlots = new List<Slot>();
            // The new list holds the same slot entries, so the removals below leave intent.Slots
            // unchanged.
            parameters.ForEach(
                delegate (Slot slot)
                {
                    altSlots.Add(slot);
                }
            );

            // These lists stay empty for level actions, since the scan below runs only when
            // isLevel is false.
            List<ConversationalRegularExpression> regularExpressionsAttributes = new List<ConversationalRegularExpression>();
            List<ConversationalPrimaryKey> primaryKeys = new List<ConversationalPrimaryKey>();
            List<ConversationalEnumerated> enums = new List<ConversationalEnumerated>();

            if (!isLevel)
            {
                // Each attribute is checked for validation data, for a foreign or inferred role,
                // and for a key role.
                foreach (TransactionAttribute ta in transaction.Structure.GetAttributes())
                {
                    #region Get's if Attribute has a Reg. Exp or a Dom. with values

                    // Extender properties are matched by name. A null value leaves the default, so
                    // an attribute without a regex keeps "" and produces no entry.
                    PropertyDescriptorCollection properties = ta.GetPropertiesExtender().GetProperties();
                    string regex = "";
                    string failed = "";
                    BasedOnReference basedOn = null;
                    foreach (PropertyDescriptor property in properties)
                    {
                        // Get's the regular expression of the attribute
                        if (property.Name.Equals("AttRegEx") && property.GetValue(property.Name) != null)
                        {
                            regex = property.GetValue(property.Name) as string;
                        }

                        // Get's the failed message of the attribute
                        if (property.Name.Equals("AttValidationFailedMsg") && property.GetValue(property.Name) != null)
                        {
                            failed = property.GetValue(property.Name) as string;
                        }

                        // Get's the domain reference of the attribute
                        if (property.Name.Equals("idBasedOn") && property.GetValue(property.Name) != null)
                        {
                            // The idBasedOn reference is resolved in the model to a domain. Its
                            // IDEnumDefinedValues property, when present and holding EnumValues,
                            // yields one ConversationalEnumerated per value, tagged with this
                            // attribute's name.
                            basedOn = property.GetValue(property.Name) as BasedOnReference;
                            PropertiesObject domain = KBObject.Get(kbObject.Model, basedOn.Key) as Domain;

                            // Load enum values
                            Jalnora.Common.Properties.Property idEnumDefinedValues = domain.GetProperty("IDEnumDefinedValues");

                            if (idEnumDefinedValues != null)
                            {
                                EnumValues enumValues = idEnumDefinedValues.Value as EnumValues;
                                if (enumValues != null)
                                {
                                    enumValues.Values.ForEach(delegate (EnumValue value)
                                {
                                    ConversationalEnumerated enumerated = new ConversationalEnumerated(value.Name, value.Value, ta.Name);
                                    // An entry is added only when Exist finds no matching entry
                                    // already in enums.
                                    if (!enumerated.Exist(enums, enumerated))
                                    {
                                        enums.Add(enumerated);
                                    }
                                });
                                }
                            }
                        }

                    }
                    // Only a non-empty regex creates an entry, and the failure message may still
                    // be "".
                    if (regex != "")
                    {
                        regularExpressionsAttributes.Add(new ConversationalRegularExpression(ta.Name, regex, failed));
                    }
                    #endregion

                    #region Get's Primary Keys and foreign keys

                    // Defaults for an attribute with no foreign or inferred role: there is no
                    // description attribute, and the attribute name is its own cast variable.
                    string inferred = "";
                    string foreign = ta.Name;
                    string varCast = foreign;

                    if (ta.IsForeignKey || ta.IsInferred)
                    {
                        // Get's name of related transaction (about foreign keys)
                        bool isForeign = ta.IsForeignKey;
                        // The related transaction comes from ForeignKeyTo for foreign keys and
                        // from InferredIn for inferred attributes.
                        string related = isForeign ? ta.ForeignKeyTo.RelatedTransaction.Name : ta.InferredIn.RelatedTransaction.Name;

                        Slot slotForeign = null;
                        Slot slotInferred = null;
                        Slot slotEnumerated = null;

                        #region Get's the variable of the casting of images, numerics or strings
                        // Numeric attributes get a cast expression, and every other type keeps the
                        // plain name.
                        if (ta.Attribute.Type.Equals(eDBType.NUMERIC))
                        {
                            varCast = SourceGeneration.CastToNumeric(foreign);
                        }
                        #endregion

                        #region Get's the Name and variable of the "inferred" (descriptions) attribute

                        string varInferredCast = "";
                        // This is the related transaction's root description attribute. When there
                        // is none, inferred and varInferredCast both stay "".
                        TransactionAttribute t = isForeign ? ta.ForeignKeyTo.RelatedTransaction.Structure.Root.DescriptionAttribute : ta.InferredIn.RelatedTransaction.Structure.Root.DescriptionAttribute;

                        if (t != null)
                        {
                            // Get's name of inferred attribute

                            inferred = t.Name;
                            varInferredCast = inferred;// Need a string variable

                            // Get's type of inferred attribute
                            if (t.Attribute.Type.Equals(eDBType.BOOLEAN) || t.Attribute.Type.Equals(eDBType.DATE) || t.Attribute.Type.Equals(eDBType.DATETIME))
                            {
                                // Boolean, date and datetime descriptions keep the plain name;
                                // images go through CastImage, and all other types go through
                                // CastToString.
                                varInferredCast = inferred;
                            }
                            else if (t.Attribute.Type.Equals(eDBType.IMAGE))
                            {
                                varInferredCast = SourceGeneration.CastImage(inferred);
                            }
                            else
                            {
                                varInferredCast = SourceGeneration.CastToString(inferred);
                            }
                        }
                        #endregion

                        #region Removing foreigns and inferred from alt list slots

                        // Each slot is tested against three rules, and when several slots match
                        // one rule the last match wins, so only that slot is removed. Example: for
                        // foreign key CustomerId to Customer with description CustomerName, a slot
                        // named CustomerId is marked foreign, and a slot named CustomerName or
                        // coming from Customer is marked inferred.
                        altSlots.ForEach(
                            delegate (Slot slot)
                            {

                                if (slot.Name.Equals(foreign))
                                {
                                    slotForeign = slot;

                                }

                                if (slot.FromTransaction.Equals(related) || slot.Name.Equals(inferred))
                                {
                                    slotInferred = slot;

                                }

                                #region Get's enums
                                // Compared against every enum gathered so far in the scan. This
                                // removal happens only while a foreign or inferred attribute is
                                // being processed.
                                enums.ForEach(
                                delegate (ConversationalEnumerated enumValue)
                                {
                                    if (enumValue.Attribute.Equals(slot.Name))
                                    {
                                        slotEnumerated = slot;
                                    }
                                }
                            );
                                #endregion
                            }
                        );

                        // Remove all slots that have a reference value in the databse

                        if (slotForeign != null)
                        {
                            // Remove takes out only the first occurrence of the marked slot.
                            altSlots.Remove(slotForeign);
                        }

                        if (slotInferred != null)
                        {
                            altSlots.Remove(slotInferred);
                        }

                        if (slotEnumerated != null)
                        {
                            altSlots.Remove(slotEnumerated);
                        }
                        #endregion

                        #region Creats the Conversational Related Pair object and adds to list

                        // Validates if foreign is in level, so no need to get foreigns
                        if (!IsInLevel(transaction, ta) && ta.IsForeignKey)
                        {
                            // Only foreign keys outside every level become relations. Inferred
                            // attributes and level attributes just lose their slots. A relation
                            // stores the related transaction name, the key and description names,
                            // and their cast variables.
                            ConversationalForeignRelated foreignRelated = new ConversationalForeignRelated(
                            related, foreign, inferred, varCast, varInferredCast);

                            m_RelatedTransactions.Add(foreignRelated);
                        }
                        #endregion

                    }
                    #endregion

                    #region Primary keys
                    // Validates if primary keys are in level, so no need to get primary keys
                    if (ta.IsKey && !IsInLevel(ta.Transaction, ta))
                    {
                        // Key attributes outside every level become primary keys. Numerics use
                        // CastToNumeric, images use CastImage and other types keep the name. The
                        // level check here uses ta.Transaction.
                        string varPKCast = "";
                        string attribute = ta.Name;

                        #region Get's the variable of the casting of images, numerics or strings
                        if (ta.Attribute.Type.Equals(eDBType.NUMERIC))
                        {
                            varPKCast = SourceGeneration.CastToNumeric(attribute);
                        }
                        else if (ta.Attribute.Type.Equals(eDBType.IMAGE))
                        {
                            varPKCast = SourceGeneration.CastImage(attribute);
                        }
                        else
                        {
                            varPKCast = attribute;
                        }
                        #endregion

                        ConversationalPrimaryKey pk = new ConversationalPrimaryKey(attribute, varPKCast);
                        primaryKeys.Add(pk);
                    }
                    #endregion

                }
            }
            // Set's the Action Template
            if (m_SourceGenerator != null)
            {
                // Generates the before source if any
                string source = ConversationalSourceRender.GenerateBeforeSource(intent, altSlots);

                // Calls the proper method to get the source of the action
                if (m_SourceGenerator is SearchSource)
                {

                    // SearchSource is not given the intent at construction, so it is assigned here
                    // before GetSource reads CurrentIntent.Responses.
                    SearchSource searchSource = m_SourceGenerator as SearchSource;

                    searchSource.CurrentIntent = intent;
                    // The generator, and the before and after sources around it, all receive
                    // altSlots after the removals above.
                    source += searchSource.GetSource(
                        transaction, altSlots, m_RelatedTransactions, composite,
                        action, regularExpressionsAttributes, enums, primaryKeys);
                    

                }
                else
                {
                    // Every other generator received the intent when SetGenerator constructed it.
                    source +=
                        m_SourceGenerator.GetSource(
                        transaction, altSlots, m_RelatedTransactions, composite,
                        action, regularExpressionsAttributes, enums, primaryKeys);
                }

                // Generates the after source if any
                source += ConversationalSourceRender.GenerateAfterSource(intent, altSlots);

                // Returns the source
                return source;
            }
            else
            {
                // Reached while no generator has been set on this instance; then not even the
                // before and after source is produced.
                return "";
            }

        }

        public void SetCustomVariables(Intent intent, VariablesPart variables) {

            KBObject kbObject = intent.ObjectReferenced;
            string action = intent.ActionName;

            // Set's which conversational source object will render
            SetGenerator(action, kbObject, intent);

            // The output object is set to kbObject with GUID type, and then the chosen generator
            // runs its own variable setup.
            if (m_SourceGenerator != null)
            {
                ((ConversationalSourceRender)m_SourceGenerator).SetOuputObject(kbObject, eDBType.GUID);
                m_SourceGenerator.SetCustomVariables(intent, variables);
            }
        }

        /// <summary>
        /// Sets the generator. Returns true if is a transaction action level
        /// </summary>
        /// <returns><c>true</c>, if generator was set, <c>false</c> otherwise.</returns>
        /// <param name="action">Action.</param>
        /// <param name="kbObject">Kb object.</param>
        public bool SetGenerator(string action, KBObject kbObject, Intent intent)
        {
            // Keywords are tested on the lower-cased name in the order insert, delete, update,
            // search, so a name containing two of them takes the first, e.g. "UpdateOrInsert"
            // becomes an insert. When none matches, m_SourceGenerator keeps its previous value.
            if (action.ToLower().Contains("insert"))
            {
                m_SourceGenerator = new InsertSource(intent);

                #region validates if the insertion is inside a level
                if (kbObject is Transaction)
                {
                    // Only direct child levels of the root are checked, by case-sensitive
                    // substring match, and the first level whose name appears wins. For example,
                    // "InsertInvoiceLine" with level "Line" gives LevelInsertSource.
                    foreach (TransactionLevel level in (kbObject as Transaction).Structure.Root.Levels)
                    {
                        
                            if (action.Contains(level.Name))
                            {

                                m_SourceGenerator = new LevelInsertSource(level, intent);
                                // Returning true makes GetSource skip the attribute scan.
                                return true;
                            }
                        
                        
                    }
                }
                #endregion
                return false;
            }
            else if (action.ToLower().Contains("delete"))
            {
                m_SourceGenerator = new DeleteSource(intent);
            }
            else if (action.ToLower().Contains("update"))
            {

                m_SourceGenerator = new UpdateSource(intent);
                #region validates if the update is inside a level
                if (kbObject is Transaction)
                {
                    // Same level matching as for insert.
                    foreach (TransactionLevel level in (kbObject as Transaction).Structure.Root.Levels)
                    {
                        
                            if (action.Contains(level.Name))
                            {

                                m_SourceGenerator = new LevelUpdateSource(level, intent);
                                return true;
                            }
                        
                        
                    }
                }
                #endregion
                return false;

            }
            else if( action.ToLower().Contains("search"))
            {
                // Only the component flag is passed here; the intent is assigned later in
                // GetSource.
                m_SourceGenerator = new SearchSource(intent.TemplateIsComponent());
            }
            // Delete, search and unmatched actions are never treated as level actions.
            return false;
        }

        #region aux methods
        /// <summary>
        /// Gets a value indicating whether this instance is in level.
        /// </summary>
        /// <returns><c>true</c> if this instance is in level; otherwise, <c>false</c>.</returns>
        /// <param name="transaction">Transaction.</param>
        /// <param name="transactionAttribute">Transaction level.</param>
        private bool IsInLevel(Transaction transaction, TransactionAttribute transactionAttribute)
        {
            // Each root level is checked directly, and its nested levels through InLevel. A direct
            // hit returns true at once; otherwise the nested results are OR-ed across all root
            // levels.
            bool inLevel = false;
            foreach (TransactionLevel level in transaction.Structure.Root.Levels)
            {
                if (level.ContainsAttribute((Jalnora.Elderen.Common.Objects.Attribute)transactionAttribute, false)){
                    return true;
                }
                else
                {
                    inLevel = inLevel || InLevel(level, transactionAttribute);
                }
            }
            return inLevel;
        }

        /// <summary>
        /// Ins the level determines if exits the atrribute.
        /// </summary>
        /// <returns><c>true</c>, if level was ined, <c>false</c> otherwise.</returns>
        /// <param name="level">Level.</param>
        /// <param name="attribute">Attribute.</param>
        private bool InLevel(TransactionLevel level, TransactionAttribute attribute)
        {
            // Depth-first: the level itself is checked, then each child level recursively. False
            // is returned only after the whole subtree is checked.
            if (level.ContainsAttribute((Jalnora.Elderen.Common.Objects.Attribute)attribute, false))
            {
                return true;
            }
            foreach(TransactionLevel lvl in level.Levels)
            {
                if (InLevel(lvl, attribute))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

    }
}
