namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// A property value of an entity in a model. Setting UdmModel or UdmEntity changes the matching key.
	/// </summary>
	public interface IEntityProperty
	{
		UdmModelKey UdmModelKey { get; }

		UdmEntityKey UdmEntityKey { get; }

		IUdmModel UdmModel { get; set; }

		IUdmEntity UdmEntity { get; set; }
	}
}
