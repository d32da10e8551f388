using Jalnora.Udm.Architecture.Common.Collections;
using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Loaders;
using Jalnora.Udm.Architecture.Data.Providers;
using Jalnora.Udm.Layers.Common.Collections;

namespace Jalnora.Udm.Layers.BL.Loaders
{
	/// <summary>
	/// The business layer's loader factory: it is itself the loader of each kind of UDM object and
	/// reads through the data layer's providers.
	/// </summary>
	public class BLLoaders : ILoaderFactory, IUdmEntityLoader, IEntityVersionLoader, IEntityPropertyLoader, IEntityVersionCompositionLoader, IUdmModelLoader, IModelCrossReferenceLoader, IModelEntityOutputLoader, IModelEntityToTableLoader, IModelEntityVersionLoader, IModelEntityHistoryLoader, IEntityTypeLoader, IStateLoader
	{
		public IUdmEntityLoader UdmEntityLoader { get { return this; } }
		public IEntityVersionLoader EntityVersionLoader { get { return this; } }
		public IEntityPropertyLoader EntityPropertyLoader { get { return this; } }
		public IEntityVersionCompositionLoader EntityVersionCompositionLoader { get { return this; } }
		public IUdmModelLoader UdmModelLoader { get { return this; } }
		public IModelCrossReferenceLoader ModelCrossReferenceLoader { get { return this; } }
		public IModelEntityOutputLoader ModelEntityOutputLoader { get { return this; } }
		public IModelEntityToTableLoader ModelEntityToTableLoader { get { return this; } }
		public IModelEntityVersionLoader ModelEntityVersionLoader { get { return this; } }
		public IModelEntityHistoryLoader ModelEntityHistoryLoader { get { return this; } }
		public IEntityTypeLoader EntityTypeLoader { get { return this; } }
		public IStateLoader StateLoader { get { return this; } }

		/// <summary>Every model row of the knowledge base, each as a model of its own entity store.</summary>
		public IUdmModelCollection GetByKB(string kb)
		{
			UdmModelCollection models = new UdmModelCollection();
			foreach (UdmModelData data in DataProviders.UdmModelProvider.GetByKB(kb))
			{
				models.Add(new UdmModel(new UdmEntityStore(), data.Key, null) { ParentIdKey = data.ParentIdKey });
			}
			return models;
		}
	}
}
