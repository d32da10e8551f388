using Jalnora.Udm.Architecture.Common.DataObjects;
using Jalnora.Udm.Architecture.Common.Factories;
using Jalnora.Udm.Architecture.Common.Keys;
using Jalnora.Udm.Architecture.Common.Objects;

namespace Jalnora.Udm.Layers.BL.Factories
{
	/// <summary>
	/// The business layer's object factory: it is itself the factory of each kind of UDM object
	/// and makes the business layer's objects over their data rows.
	/// </summary>
	public class BLFactories : IObjectFactory, IUdmEntityFactory, IEntityVersionFactory, IEntityPropertyFactory, IEntityVersionCompositionFactory, IUdmModelFactory, IModelCrossReferenceFactory, IModelEntityOutputFactory, IModelEntityToTableFactory, IModelEntityVersionFactory, IModelEntityHistoryFactory, IEntityTypeFactory, IStateFactory
	{
		public IUdmEntityFactory UdmEntityFactory { get { return this; } }
		public IEntityVersionFactory EntityVersionFactory { get { return this; } }
		public IEntityPropertyFactory EntityPropertyFactory { get { return this; } }
		public IEntityVersionCompositionFactory EntityVersionCompositionFactory { get { return this; } }
		public IUdmModelFactory UdmModelFactory { get { return this; } }
		public IModelCrossReferenceFactory ModelCrossReferenceFactory { get { return this; } }
		public IModelEntityOutputFactory ModelEntityOutputFactory { get { return this; } }
		public IModelEntityToTableFactory ModelEntityToTableFactory { get { return this; } }
		public IModelEntityVersionFactory ModelEntityVersionFactory { get { return this; } }
		public IModelEntityHistoryFactory ModelEntityHistoryFactory { get { return this; } }
		public IEntityTypeFactory EntityTypeFactory { get { return this; } }
		public IStateFactory StateFactory { get { return this; } }

		public IEntityProperty CreateEntityProperty(EntityPropertyData entityProperty)
		{
			return new EntityProperty(entityProperty);
		}

		public IEntityProperty CreateEntityProperty(IEntityProperty entityProperty)
		{
			EntityProperty copy = new EntityProperty(EntityPropertyData.CreateEntityPropertyData(((EntityProperty)entityProperty).Data));
			if (entityProperty.UdmModel != null)
				copy.UdmModel = entityProperty.UdmModel;
			if (entityProperty.UdmEntity != null)
				copy.UdmEntity = entityProperty.UdmEntity;
			return copy;
		}

		public IEntityProperty CreateEntityProperty(UdmModelKey udmModel, UdmEntityKey udmEntity, int propertyId)
		{
			return new EntityProperty(EntityPropertyData.CreateEntityPropertyData(udmModel, udmEntity, propertyId));
		}

		public IEntityProperty CreateEntityProperty(IUdmModel udmModel, IUdmEntity udmEntity, int propertyId)
		{
			IEntityProperty entityProperty = CreateEntityProperty(udmModel.Key, udmEntity.Key, propertyId);
			entityProperty.UdmModel = udmModel;
			entityProperty.UdmEntity = udmEntity;
			return entityProperty;
		}

		public IModelEntityToTable CreateModelEntityToTable(ModelEntityToTableData data)
		{
			return new ModelEntityToTable(data);
		}
	}
}
