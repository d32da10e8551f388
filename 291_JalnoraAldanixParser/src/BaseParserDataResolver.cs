using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.RelevantDataCollection;
using Attribute = Jalnora.Elderen.Common.Objects.Attribute;

namespace Jalnora.Aldanix.Parser
{
    /// <summary>
    /// Base class to retrieve information from KB objects and other
    /// Jalnora Aldanix objects.
    /// </summary>
    public class BaseParserDataResolver : IParserDataResolver
    {

        /// <summary>
        /// Every attribute and transaction lookup goes through this object.
        /// </summary>
        private readonly BusinessProcessDiagramTrnsInfo m_TrnsInfo;
        private readonly List<RelevantData> m_RelevantDataList; 

        #region Constructors
        /// <summary>
        /// Constructor. Initializes all known objects, transactions, attributes
        /// and relevant data.
        /// </summary>
        /// <param name="diagram">The <c>BusinessProcessDiagramObject</c> being parsed.</param>
        public BaseParserDataResolver(BusinessProcessDiagramObject diagram)
            : this(diagram.Model, diagram.DiagramPart.GetTransactionsInfo(), diagram.RelevantDataPart.RelevantDataCollection)
        { }

        public BaseParserDataResolver(KBModel model, BusinessProcessDiagramTrnsInfo trnsInfo, IEnumerable<RelevantData> relevantDataList)
        {
            this.Model = model;
            m_TrnsInfo = trnsInfo;
            // Copied into a list so later changes to the source sequence do not affect lookups.
            m_RelevantDataList = new List<RelevantData>(relevantDataList);
        }

        #endregion

        #region Public Members
        public KBModel Model { get; set; }

        /// <summary>
        /// Returns a reference to an <c>Attribute</c> given its name.
        /// Attribute name comparison is case-insensitive.
        /// </summary>
        /// <param name="name">Name of attribute.</param>
        /// <returns>A reference to an <c>Attribute</c> object that matches the specified name or null if that attribute is not referenced.</returns>
        public Attribute GetAttributeByName(string name)
        {
            // Returns the first match only; ambiguity across base transactions is checked by the
            // caller through GetAttributeBaseTrns.
            return m_TrnsInfo.Attributes.FirstOrDefault(attr => attr.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }

        public Attribute GetAttributeByName(Transaction baseTrn, string attrName)
        {
            // Searches only the extended attributes of the given transaction, so an attribute
            // defined elsewhere is not found here.
            return m_TrnsInfo.GetTransactionExtendedAttributes(baseTrn).FirstOrDefault(attr => attr.Name.Equals(attrName, StringComparison.InvariantCultureIgnoreCase));
        }

        public IEnumerable<Transaction> GetAttributeBaseTrns(Attribute attr)
        {
            // Lazy; the sequence is rebuilt on each enumeration, so Count and Select on it each
            // walk it again.
            foreach (Transaction baseTrn in m_TrnsInfo.GetBaseTransactions(attr))
            {
                yield return baseTrn;
            }
        }

        /// <summary>
        /// Returns a reference to a <c>RelevantData</c> given its name.
        /// Data node name comparison is case-insensitive.
        /// </summary>
        /// <param name="name">Name of data node.</param>
        /// <returns>A reference to a <c>RelevantData</c> object that matches the specified name or null if that data node is not defined.</returns>
        public RelevantData GetRelevantDataByName(string name)
        {
            return m_RelevantDataList.FirstOrDefault(attr => attr.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Returns a reference to a <c>Transacion</c> given its name.
        /// Comparison is case-insensitive.
        /// </summary>
        /// <param name="name">Name of transaction.</param>
        /// <returns>A reference to a <c>Transacion</c> object that matches the specified name or null.</returns>
        public Transaction GetTransactionByName(string name)
        {
            return m_TrnsInfo.GetTransactionByName(name);
        }

        public IEnumerable<Transaction> GetTransactions()
        {
            return m_TrnsInfo.Transactions;
        }

        public IEnumerable<Attribute> GetTransactionExtendedAttributes(Transaction trn)
        {
            return m_TrnsInfo.GetTransactionExtendedAttributes(trn);
        }

        public IEnumerable<Attribute> GetAttributes()
        {
            return m_TrnsInfo.Attributes;
        }

        /// <summary>
        /// In spite of its name, this takes no argument and returns every relevant data item.
        /// </summary>
        public IEnumerable<RelevantData> GetRelevantDataByName()
        {
            return m_RelevantDataList;
        }

        #endregion
    }
}
