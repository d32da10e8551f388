/*
 * Gathers what the conversational generator needs to know about the foreign-key and inferred
 * attributes of one transaction level. The constructor records the level and the first key
 * attribute names. CustomForeigns then walks the level's attributes, reads each relevant
 * attribute's extender properties to collect validation regular expressions and enumerated domain
 * values, and matches the intent's slots to build foreign/inferred pairs. Slots claimed this way
 * are removed from AltSlots, so afterwards AltSlots holds only unclaimed slots, while Relateds,
 * RegularExpressionsAttributes and Enums hold the collected data for the caller.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common.CustomTypes;
using Elderen.Packages.BotGenerator.Helpers;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Elderen.Packages.BotGenerator.GxBot.SourcesGenerator
{
    /// <summary>
    /// Level Source Class
    /// </summary>
    internal class LevelSource
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the primary key.
        /// </summary>
        /// <value>
        /// The primary key.
        /// </value>
        public string PrimaryKey { get; set; }

        /// <summary>
        /// Gets or sets the level primary key.
        /// </summary>
        /// <value>
        /// The level primary key.
        /// </value>
        public string LevelPrimaryKey { get; set; }

        #endregion Public Properties

        #region Private fields

        /// <summary>
        /// The m_ level
        /// </summary>
        private TransactionLevel m_Level;

        /// <summary>
        /// The m_ alt slots
        /// </summary>
        private List<Slot> m_AltSlots = new List<Slot>();

        /// <summary>
        /// The m_ relateds
        /// </summary>
        private List<ConversationalForeignRelated> m_Relateds = new List<ConversationalForeignRelated>();

        /// <summary>
        /// The m_ regular expressions attributes
        /// </summary>
        private List<ConversationalRegularExpression> m_RegularExpressionsAttributes = new List<ConversationalRegularExpression>();

        /// <summary>
        /// The m_ enums
        /// </summary>
        private List<ConversationalEnumerated> m_Enums = new List<ConversationalEnumerated>();

        #endregion Private fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LevelSource"/> class.
        /// </summary>
        /// <param name="level">The level.</param>
        public LevelSource(TransactionLevel level)
        {
            m_Level = level;
            // PrimaryKey follows Structure.Root.Transaction back to the transaction's root and
            // takes its first key attribute without checking the count. LevelPrimaryKey takes the
            // first key of Structure.Root directly and stays null when that root has none.
            PrimaryKey = level.Structure.Root.Transaction.Structure.Root.PrimaryKey[0].Name;
            if (level.Structure.Root.PrimaryKey.Count > 0)
            {
                LevelPrimaryKey = level.Structure.Root.PrimaryKey[0].Name;
            }
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the level.
        /// </summary>
        /// <value>
        /// The level.
        /// </value>
        public TransactionLevel Level
        {
            get { return m_Level; }
            set { m_Level = value; }
        }

        /// <summary>
        /// Gets or sets the alt slots.
        /// </summary>
        /// <value>
        /// The alt slots.
        /// </value>
        internal List<Slot> AltSlots
        {
            // Returns the working list itself, not a copy. CustomForeigns rebuilds and trims this
            // list, so its contents only mean "unclaimed slots" after that call.
            get
            {
                return m_AltSlots;
            }

            set
            {
                m_AltSlots = value;
            }
        }

        /// <summary>
        /// Gets or sets the relateds.
        /// </summary>
        /// <value>
        /// The relateds.
        /// </value>
        internal List<ConversationalForeignRelated> Relateds
        {
            // CustomForeigns only appends to this list and never clears it, so entries accumulate
            // across calls.
            get
            {
                return m_Relateds;
            }

            set
            {
                m_Relateds = value;
            }
        }

        /// <summary>
        /// Gets or sets the regular expressions attributes.
        /// </summary>
        /// <value>
        /// The regular expressions attributes.
        /// </value>
        internal List<ConversationalRegularExpression> RegularExpressionsAttributes
        {
            // CustomForeigns only appends here and never clears the list, so repeated calls repeat
            // entries.
            get
            {
                return m_RegularExpressionsAttributes;
            }

            set
            {
                m_RegularExpressionsAttributes = value;
            }
        }

        /// <summary>
        /// Gets or sets the enums.
        /// </summary>
        /// <value>
        /// The enums.
        /// </value>
        internal List<ConversationalEnumerated> Enums
        {
            // Filled by CustomForeigns with entries whose Attribute is the owning attribute's
            // name. ConversationalEnumerated.Exist compares only that field.
            get
            {
                return m_Enums;
            }

            set
            {
                m_Enums = value;
            }
        }

        #endregion Properties

        #region Public methods

        /// <summary>
        /// Customs the foreigns.
        /// </summary>
        /// <param name="slots">The slots.</param>
        public void CustomForeigns(List<Slot> slots)
        {
            // AltSlots is refilled from the given slots on each call. The loop then removes the
            // slots claimed by foreign-key, inferred or enumerated attributes.
            m_AltSlots.Clear();
            slots.ForEach(slot => { m_AltSlots.Add(slot); });
            foreach (TransactionAttribute attribute in m_Level.Attributes)
            {
                // Attributes that are neither foreign keys nor inferred are skipped and leave
                // every collection untouched.
                if (attribute.IsForeignKey || attribute.IsInferred)
                {
                    PropertyDescriptorCollection collection = attribute.GetPropertiesExtender().GetProperties();
                    string regEx = "";
                    string message = "";
                    BasedOnReference basedOn = null;
                    // Each extender property is looked up by name. A null value leaves the
                    // matching local at its default, so an attribute without AttRegEx keeps regEx
                    // empty.
                    foreach (PropertyDescriptor item in collection)
                    {
                        if (item.Name.Equals("AttRegEx") && item.GetValue(item.Name) != null)
                        {
                            regEx = item.GetValue(item.Name) as string;
                        }
                        if (item.Name.Equals("AttValidationFailedMsg") && item.GetValue(item.Name) != null)
                        {
                            message = item.GetValue(item.Name) as string;
                        }
                        if (item.Name.Equals("idBasedOn") && item.GetValue(item.Name) != null)
                        {
                            basedOn = item.GetValue(item.Name) as BasedOnReference;
                            Jalnora.Common.Properties.Property prop;
                            // The based-on reference is resolved to a Domain in the level's model.
                            // When that domain has IDEnumDefinedValues, each defined value becomes
                            // a ConversationalEnumerated keyed by this attribute's name, and Exist
                            // skips any value whose attribute is already listed.
                            if ((prop = (Jalnora.Architecture.Common.Objects.KBObject.Get(Level.Structure.Model, basedOn.Key) as Domain).GetProperty("IDEnumDefinedValues")) != null)
                            {
                                (prop.Value as EnumValues).Values.ForEach(value =>
                                {
                                    ConversationalEnumerated enumValue = new ConversationalEnumerated(value.Name, value.Value, attribute.Name);
                                    if (!enumValue.Exist(this.m_Enums, enumValue))
                                    {
                                        this.m_Enums.Add(enumValue);
                                    }
                                });
                            }
                        }
                    }
                    // A validation message is stored only together with a non-empty regular
                    // expression; a message on its own is dropped.
                    if (!string.IsNullOrEmpty(regEx))
                    {
                        this.m_RegularExpressionsAttributes.Add(new ConversationalRegularExpression(attribute.Name, regEx, message));
                    }
                    bool isForeignKey = attribute.IsForeignKey;
                    // The related transaction comes from the foreign-key link when there is one,
                    // otherwise from the inferred-in link.
                    string related = isForeignKey ? attribute.ForeignKeyTo.RelatedTransaction.Name : attribute.InferredIn.RelatedTransaction.Name;
                    string inferred = "";
                    string foreign = attribute.Name;
                    string castedForeign = foreign;
                    Slot slotForeign = null;
                    Slot slotInferred = null;
                    Slot slotEnumerated = null;
                    // Only NUMERIC attributes get the CastToNumeric form; all others keep the
                    // plain name as castedForeign.
                    if (attribute.Attribute.Type.Equals(eDBType.NUMERIC))
                    {
                        castedForeign = Helpers.SourceGeneration.CastToNumeric(foreign);
                    }
                    string castedInferred = "";
                    // A single pass over the slots finds three things: the slot named like the
                    // attribute, the slot coming from the related transaction, and any slot named
                    // like an enumerated attribute. When several slots pass a test, the last one
                    // wins; for example, two slots from the related transaction leave inferred set
                    // to the second.
                    m_AltSlots.ForEach(slot =>
                    {
                        if (slot.Name.Equals(foreign))
                        {
                            slotForeign = slot;
                        }
                        if (slot.FromTransaction.Equals(related))
                        {
                            slotInferred = slot;
                            inferred = slot.Name;
                            castedInferred = inferred;
                            // The numeric test compares the slot's GetEntity text with the name of
                            // the NUMERIC enum value.
                            if (slot.GetEntity.Equals(eDBType.NUMERIC.ToString()))
                            {
                                castedInferred = Helpers.SourceGeneration.CastToNumeric(inferred);
                            }
                        }
                        m_Enums.ForEach(enumValue =>
                        {
                            if (enumValue.Attribute.Equals(slot.Name))
                            {
                                slotEnumerated = slot;
                            }
                        });
                    });
                    // Removal waits until the ForEach has finished, because List.ForEach throws
                    // InvalidOperationException if the list changes during the walk. Each Remove
                    // drops only the first matching occurrence.
                    if (slotForeign != null)
                    {
                        m_AltSlots.Remove(slotForeign);
                    }
                    if (slotInferred != null)
                    {
                        m_AltSlots.Remove(slotInferred);
                    }
                    if (slotEnumerated != null)
                    {
                        m_AltSlots.Remove(slotEnumerated);
                    }
                    // Only foreign keys produce a related entry; inferred attributes contribute
                    // just regular expressions, enums and slot removal. Example: a numeric foreign
                    // key CustomerId to transaction Customer, with slots CustomerId and
                    // CustomerName from Customer, yields (Customer, CustomerId, CustomerName, cast
                    // CustomerId, CustomerName) when CustomerName's entity is not numeric, and
                    // both slots leave AltSlots.
                    if (attribute.IsForeignKey)
                    {
                        ConversationalForeignRelated relatedForeign = new ConversationalForeignRelated(related, foreign, inferred, castedForeign, castedInferred);
                        this.m_Relateds.Add(relatedForeign);
                    }
                }
            }
        }

        #endregion Public methods
    }
}
