namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// One version of an entity. Setting UdmEntity moves the version to that entity, and so changes UdmEntityKey and Key.
	/// </summary>
	public interface IEntityVersion
	{
		EntityVersionKey Key { get; }

		int Id { get; set; }

		UdmEntityKey UdmEntityKey { get; }

		IUdmEntity UdmEntity { get; set; }

		System.DateTime VersionTimeStamp { get; }

		int VersionIndex { get; }

		IEntityType Type { get; }

		IUdmTypeDefinition TypeDefinition { get; }

		IUdmUser User { get; }
	}
}
