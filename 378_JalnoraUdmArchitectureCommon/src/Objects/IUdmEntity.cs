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
	}
}
