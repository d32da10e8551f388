namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// An entity type of the knowledge base, keyed by KB and type id.
	/// </summary>
	public interface IEntityType
	{
		EntityTypeKey Key { get; }

		int ID { get; }

		System.Guid GUID { get; }

		EntityTypeKey GetKey();

		IUdmTypeDefinition TypeDefinition { get; }

		bool IsModelable { get; }

		int InternalUniqueId { get; }
	}
}
