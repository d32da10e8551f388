/*
 * Answers lookups for model cross references and entity properties from the in-memory store
 * reached through the statically imported MemoryDB `Database`. Each query is a lazy iterator: it
 * reads the store only when the caller enumerates the result, not when the method is called. Every
 * query walks all values of one dictionary and yields the entries that pass an equality filter.
 * The entity-property queries build on each other, narrowing the result of `GetByUdmModel` step by
 * step.
 */
using System.Collections.Generic;
using static Jalnora.Core.Layers.Data.MemoryDB;
using Jalnora.Udm.Architecture.Common.Keys;

using Jalnora.Udm.Architecture.Layers.Providers;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Common.Helpers;

namespace MemoryDbProviders
{
    partial class MemoryDbProviderFactory : IProviderFactory
    {

		partial class ModelCrossReferenceProvider2 : IModelCrossReferenceProvider
		{
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations")]
			public IEnumerable<ModelCrossReferenceData> GetByUdmModel_FromEntity(UdmModelKey udmModel, UdmEntityKey fromEntity)
			{
				// There is no index by model or entity, so every call scans all stored cross
				// references.
				foreach (ModelCrossReferenceData crossRef in Database.ModelCrossReferences.Values)
				{
					// Keys are matched with the `==` operator of the key types, so their equality
					// rules decide which entries match.
					if (crossRef.UdmModelKey == udmModel && crossRef.FromEntityKey == fromEntity)
						yield return crossRef;
				}
			}

			public IEnumerable<ModelCrossReferenceData> GetByUdmModel_FromEntity_LinkType(UdmModelKey udmModel, UdmEntityKey fromEntity, int linkType)
			{
				foreach (ModelCrossReferenceData crossRef in Database.ModelCrossReferences.Values)
				{
					if (crossRef.UdmModelKey == udmModel && crossRef.FromEntityKey == fromEntity && crossRef.LinkType == linkType)
						yield return crossRef;
				}
			}

			public IEnumerable<ModelCrossReferenceData> GetByUdmModel_ToEntity(UdmModelKey udmModel, UdmEntityKey toEntity)
			{
				foreach (ModelCrossReferenceData crossRef in Database.ModelCrossReferences.Values)
				{
					if (crossRef.UdmModelKey == udmModel && crossRef.ToEntityKey == toEntity)
						yield return crossRef;
				}
			}

			public IEnumerable<ModelCrossReferenceData> GetByUdmModel(UdmModelKey udmModel)
			{
				foreach (ModelCrossReferenceData crossRef in Database.ModelCrossReferences.Values)
				{
					if (crossRef.UdmModelKey == udmModel)
						yield return crossRef;
				}
			}

			public IEnumerable<ModelCrossReferenceData> GetByKB(string kbFilter)
			{
				foreach (ModelCrossReferenceData crossRef in Database.ModelCrossReferences.Values)
				{
					// The string `==` compares ordinally and is case-sensitive, so a null filter
					// matches only entries whose KB is null.
					if (crossRef.KB == kbFilter)
						yield return crossRef;
				}
			}
		}

		partial class EntityPropertyProvider2 : IEntityPropertyProvider
		{
			public EntityPropertyData Get(EntityPropertyKey key)
			{
				// A missing key yields null instead of the exception the indexer would raise.
				if(Database.EntityProperties.ContainsKey(key))
				{
					return Database.EntityProperties[key];
				}

				return null;
			}

			public IEnumerable<EntityPropertyData> GetByUdmModelUdmEntity(UdmModelKey udmModel, UdmEntityKey udmEntity)
			{
				// Filters by model first through `GetByUdmModel`, then keeps only properties of
				// the given entity.
				foreach (EntityPropertyData property in GetByUdmModel(udmModel))
				{
					if (property.UdmEntityKey == udmEntity)
						yield return property;
				}
			}

			public IEnumerable<EntityPropertyData> GetByUdmModel(UdmModelKey udmModel)
			{
				foreach (EntityPropertyData property in Database.EntityProperties.Values)
				{
					if (property.UdmModelKey == udmModel)
						yield return property;
				}
			}

			public IEnumerable<EntityPropertyData> GetByUdmModel_ModelEntityPropertyId(UdmModelKey udmModel, int modelEntityPropertyId)
			{
				// Entries pass this check only if they already belong to the model.
				foreach (EntityPropertyData property in GetByUdmModel(udmModel))
				{
					if (property.PropertyId == modelEntityPropertyId)
						yield return property;
				}
			}

			public IEnumerable<EntityPropertyData> GetByUdmModel_ModelEntityPropertyId_ModelEntityPropertyValueShort(UdmModelKey udmModel, int modelEntityPropertyId, string modelEntityPropertyValueShort)
			{
				// Chains three filters in order: model, then property id, then short value.
				foreach (EntityPropertyData property in GetByUdmModel_ModelEntityPropertyId(udmModel, modelEntityPropertyId))
				{
					// Uses ordinal, case-sensitive string equality, so "A" and "a" count as
					// different values.
					if (property.PropertyValueShort == modelEntityPropertyValueShort)
						yield return property;
				}
			}

			public IEnumerable<EntityPropertyData> GetByKB(string kb)
			{
				foreach (EntityPropertyData property in Database.EntityProperties.Values)
				{
					if (property.KB == kb)
						yield return property;
				}
			}
		}
    }
}
