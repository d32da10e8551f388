/*
 * Exposes a KB and a model and lists structured type infos from SDTs, optionally of all levels,
 * and from transactions, each call taking a name hint.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Types
{
    // Retrieves the dataTypes that exists in the kb 
    public interface IModelDataTypeProvider
    {
        KnowledgeBase KB { get; }
        KBModel Model { get; }
        IEnumerable<StructuredTypeInfo> GetSdtTypes(bool allLevels, string nameHint);
        IEnumerable<StructuredTypeInfo> GetTransactionTypes(string nameHint);
    }
}
