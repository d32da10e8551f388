namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// An entity of the knowledge base. Its key is made of its type key and Id, so setting Type or Id changes Key.
	/// </summary>
	public interface IUdmEntity
	{
		UdmEntityKey Key { get; }

		int Id { get; set; }

		EntityTypeKey TypeKey { get; }

		IEntityType Type { get; set; }

		int ID { get; }

		System.Guid GUID { get; }

		bool IsNew { get; }

		string Name { get; }

		void Rename(string name);

		IUdmModel Model { get; }

		IEntityVersion CurrentVersion { get; }

		IUdmEntityVersion AcceptedVersion { get; }

		IUdmEntityVersion LastVersion { get; }

		System.Collections.Generic.IEnumerable<IUdmModelEntity> ModelEntities { get; }

		int InternalUniqueId { get; }

		void DoChangeParent(GuidKey parentKey);

		void ChangeNameOfCurrentVersion(string name);

		void Delete();
	}
}
