/*
 * Declares four ways to obtain an IEntityProperty: from an EntityPropertyData, from another
 * IEntityProperty, or from a model, an entity and a property id. The model and entity can be given
 * either as keys or as objects.
 */
namespace Jalnora.Udm.Architecture.Common.Factories
{
	using Jalnora.Udm.Architecture.Common.DataObjects;
	using Jalnora.Udm.Architecture.Common.Keys;
	using Jalnora.Udm.Architecture.Common.Objects;

	public interface IEntityPropertyFactory
	{
		IEntityProperty CreateEntityProperty(EntityPropertyData entityProperty);

		IEntityProperty CreateEntityProperty(IEntityProperty entityProperty);

		IEntityProperty CreateEntityProperty(UdmModelKey udmModel, UdmEntityKey udmEntity, int propertyId);

		IEntityProperty CreateEntityProperty(IUdmModel udmModel, IUdmEntity udmEntity, int propertyId);
	}
}
