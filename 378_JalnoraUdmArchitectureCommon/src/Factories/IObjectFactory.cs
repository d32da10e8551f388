namespace Jalnora.Udm.Architecture.Common.Factories
{
	/// <summary>
	/// Gives the factory of each kind of UDM object; Factories.Factory holds the one in use.
	/// </summary>
	public interface IObjectFactory
	{
		IUdmEntityFactory UdmEntityFactory { get; }

		IEntityVersionFactory EntityVersionFactory { get; }

		IEntityPropertyFactory EntityPropertyFactory { get; }

		IEntityVersionCompositionFactory EntityVersionCompositionFactory { get; }

		IUdmModelFactory UdmModelFactory { get; }

		IModelCrossReferenceFactory ModelCrossReferenceFactory { get; }

		IModelEntityOutputFactory ModelEntityOutputFactory { get; }

		IModelEntityToTableFactory ModelEntityToTableFactory { get; }

		IModelEntityVersionFactory ModelEntityVersionFactory { get; }

		IModelEntityHistoryFactory ModelEntityHistoryFactory { get; }

		IEntityTypeFactory EntityTypeFactory { get; }

		IStateFactory StateFactory { get; }
	}
}
