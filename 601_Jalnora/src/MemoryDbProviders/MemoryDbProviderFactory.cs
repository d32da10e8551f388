/*
 * Exposes the provider interfaces over an in-memory store: every property getter builds a new
 * provider object on each read, so providers hold no state and share only the static Database
 * reached through the MemoryDB import. The two nested providers read Database.UdmEntities and
 * Database.UdmModels directly. Key lookups return null when the key is absent. The enumerating
 * methods are lazy iterators that walk a dictionary only when enumerated.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Architecture.Layers.Providers;
using static Jalnora.Core.Layers.Data.MemoryDB;
using Jalnora.Udm.Architecture.Layers;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Layers.Data.SQL;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Architecture.Common.Services;

namespace MemoryDbProviders
{
	internal partial class MemoryDbProviderFactory : IProviderFactory
	{
		public IUdmEntityProvider UdmEntityProvider
		{
			 get{ return new MemoryUdmEntityProvider(); }
		}

		public IEntityVersionProvider EntityVersionProvider
		{
			 get{ return new EntityVersionProvider2(); }
		}

		public IEntityPropertyProvider EntityPropertyProvider
		{
			 get{ return new EntityPropertyProvider2(); }
		}

		public IEntityVersionCompositionProvider EntityVersionCompositionProvider
		{
			 get{ return new EntityVersionCompositionProvider2(); }
		}

		public IUdmModelProvider UdmModelProvider
		{
			 get{ return new MemoryUdmModelProvider(); }
		}

		public IModelCrossReferenceProvider ModelCrossReferenceProvider
		{
			 get{ return new ModelCrossReferenceProvider2(); }
		}

		public IModelEntityOutputProvider ModelEntityOutputProvider
		{
			 get{ return new MemoryModelEntityOutputProvider(); }
		}

		public IModelEntityToTableProvider ModelEntityToTableProvider
		{
			 get
			 {
				 return new ModelEntityToTableProvider2(); }
		}

		public IModelEntityVersionProvider ModelEntityVersionProvider
		{
			 get{ return new ModelEntityVersionProvider2(); }
		}

		public IModelEntityHistoryProvider ModelEntityHistoryProvider
		{
			 get{ return new ModelEntityHistoryProvider2(); }
		}

		public IEntityTypeProvider EntityTypeProvider
		{
			 get{ return new EntityTypeProvider2(); }
		}

		public IStateProvider StateProvider
		{
			 get{ return new StateProvider2(); }
		}

		private class MemoryUdmEntityProvider : IUdmEntityProvider
		{
				public UdmEntityData Get(UdmEntityKey key)
				{
					// Checking ContainsKey before indexing turns a missing key into a null result
					// instead of a KeyNotFoundException.
					if (Database.UdmEntities.ContainsKey(key))
					{
						return Database.UdmEntities[key];
					}
					return null;
				}

				public IEnumerable<UdmEntityData> GetByType(EntityTypeKey typeKey)
				{
					// Deferred: nothing is scanned until the caller enumerates, and results follow
					// the dictionary's value order.
					foreach(UdmEntityData data in Database.UdmEntities.Values)
		{
			if(data.TypeKey == typeKey)
			{
				yield return data;
			}
		}
				}

				public UdmEntityData GetByStartEntity(UdmEntityKey key)
				{
					// Every call throws NotSupportedException, so callers must not rely on this
					// lookup here.
					throw new NotSupportedException();
				}

				public UdmEntityData GetByKB_EntityGuid(string knowledgeBase, string entityGuid)
				{
		// Linear scan that returns the first entity whose GUID equals entityGuid with
		// case-sensitive string equality. knowledgeBase plays no part in the match.
		foreach(UdmEntityData data in Database.UdmEntities.Values)
		{
			if(data.GUID == entityGuid)
			{
				return data;
			}
		}
		return null;}

				public IEnumerable<UdmEntityData> GetByKB(string knowledgeBase)
				{
		// Yields every stored entity, whatever knowledgeBase is passed.
		foreach(UdmEntityData data in Database.UdmEntities.Values)
		{
			yield return data;
		}
				}

		}

		private class MemoryUdmModelProvider : IUdmModelProvider
		{
				public UdmModelData Get(UdmModelKey key)
				{
					if (Database.UdmModels.ContainsKey(key))
					{
						return Database.UdmModels[key];
					}
					return null;
				}

				public IEnumerable<UdmModelData> GetByKB(string knowledgeBase)
				{
		foreach(UdmModelData data in Database.UdmModels.Values)
		{
			yield return data;
		}
				}

				public IEnumerable<UdmModelData> GetByKB_ModelName(string knowledgeBase, string modelName)
				{
		// GetByKB yields all models, so this scans every model. The case-insensitive compare makes
		// "Sales" match "SALES", and every matching model is yielded, not just the first.
		foreach(UdmModelData data in GetByKB(knowledgeBase))
		{
			if( string.Compare(data.Name, modelName, true) == 0 )
			{
				yield return data;
			}
		}
				}

		}

	}
}
