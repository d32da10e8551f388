/*
 * Lookups a parser needs from the knowledge-base model: the model itself, attributes by name or
 * within a transaction, the transactions that hold an attribute, transactions and their extended
 * attributes, and relevant data by name or as a whole set. What a lookup returns for an unknown
 * name is left to the implementation.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Aldanix.Parser
{
    public interface IParserDataResolver
    {
        KBModel Model { get; }
        IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> GetAttributes();
        Jalnora.Elderen.Common.Objects.Attribute GetAttributeByName(string name);
        Jalnora.Elderen.Common.Objects.Attribute GetAttributeByName(Transaction trn, string attrName);
        IEnumerable<Transaction> GetAttributeBaseTrns(Jalnora.Elderen.Common.Objects.Attribute attr);

        IEnumerable<Transaction> GetTransactions();
        Transaction GetTransactionByName(string name);

        IEnumerable<Jalnora.Elderen.Common.Objects.Attribute> GetTransactionExtendedAttributes(Transaction trn);

        Jalnora.Aldanix.Common.Parts.RelevantDataCollection.RelevantData GetRelevantDataByName(string name);
        IEnumerable<Jalnora.Aldanix.Common.Parts.RelevantDataCollection.RelevantData> GetRelevantDataByName();
    }   
}
