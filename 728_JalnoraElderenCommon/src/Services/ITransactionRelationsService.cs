/*
 * Lookups of relations between transactions in a model. They can cover a set of transactions,
 * optionally narrowed by an int, or a single transaction key. It also gives the relations of one
 * transaction level for a relation type.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Services
{
    public interface ITransactionRelationsService
    {
        IEnumerable<TransactionRelation> GetRelations(KBModel model, IEnumerable<Transaction> transactions);
        IEnumerable<TransactionRelation> GetRelations(KBModel model, IEnumerable<Transaction> transactions, int onlyThis);
        IEnumerable<TransactionRelation> GetRelations(KBModel model, EntityKey trnKey);
        IEnumerable<Parts.Structure.TransactionLevelRelation> GetLevelRelations(Parts.TransactionLevel trnLevel, RelationType type);
    }
}
