/*
 * Answers model entity version and model cross-reference queries from the in-memory
 * MemoryDB.Database dictionaries. Apart from the key lookup in Get, each query scans every stored
 * value. Matches are yielded lazily, so a result reflects the dictionary as it stands while the
 * caller enumerates.
 */
using Jalnora.Udm.Architecture.Common;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Layers.Providers;
using System.Collections.Generic;

namespace Jalnora.Core.Layers.Data
{
    internal partial class MemoryProvider : IProviderFactory
    {
        private partial class ModelEntityVersionProvider : IModelEntityVersionProvider
        {
            /// <summary>
            /// Matches only versions of the given model whose name equals the argument, ignoring
            /// case, so "Draft" also finds "DRAFT".
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetModelEntityVersions(UdmModelKey udmModel, string modelEntityVersionName)
            {
                foreach (ModelEntityVersionData modEntityVersionData in MemoryDB.Database.ModelEntityVersions.Values)
                    if (modEntityVersionData.UdmModelKey == udmModel && string.Compare(modEntityVersionData.Name, modelEntityVersionName, ignoreCase: true) == 0)
                        yield return modEntityVersionData;
            }

            /// <summary>
            /// A null or empty name returns every version of the model. Otherwise both names are
            /// lowered before the prefix test, so "ver" matches "Version2".
            /// </summary>
            public IEnumerable<ModelEntityVersionData> GetModelEntityVersions_StartsWith(UdmModelKey udmModel, string modelEntityVersionName)
            {
                foreach (ModelEntityVersionData modEntityVersionData in MemoryDB.Database.ModelEntityVersions.Values)
                    if (modEntityVersionData.UdmModelKey == udmModel && (string.IsNullOrEmpty(modelEntityVersionName) || modEntityVersionData.Name.ToLower().StartsWith(modelEntityVersionName.ToLower())))
                        yield return modEntityVersionData;
            }
        }

        private partial class ModelCrossReferenceProvider : IModelCrossReferenceProvider
        {
            /// <summary>
            /// An absent key yields null rather than an exception, so callers must check the
            /// result.
            /// </summary>
            public ModelCrossReferenceData Get(ModelCrossReferenceKey modelCrossReference)
            {
                if (MemoryDB.Database.ModelCrossReferences.ContainsKey(modelCrossReference))
                    return MemoryDB.Database.ModelCrossReferences[modelCrossReference];
                return null;
            }

            /// <summary>
            /// All three keys must match; swapping toEntity and fromEntity finds references
            /// pointing the other way.
            /// </summary>
            public IEnumerable<ModelCrossReferenceData> GetByUdmModelToEntityFromEntity(UdmModelKey udmModel, UdmEntityKey toEntity, UdmEntityKey fromEntity)
            {
                foreach (ModelCrossReferenceData mcrData in MemoryDB.Database.ModelCrossReferences.Values)
                    if (mcrData.UdmModelKey == udmModel && mcrData.ToEntityKey == toEntity && mcrData.FromEntityKey == fromEntity)
                        yield return mcrData;
            }

            /// <summary>
            /// Returns every cross reference in the model, regardless of the entities involved.
            /// </summary>
            public IEnumerable<ModelCrossReferenceData> GetByUdmModel(UdmModelKey udmModel)
            {
                foreach (ModelCrossReferenceData mcrData in MemoryDB.Database.ModelCrossReferences.Values)
                    if (mcrData.UdmModelKey == udmModel)
                        yield return mcrData;
            }
        }
    }
}
