namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// An output stored for an entity version in a model. Setting UdmModel or EntityVersion changes the matching key.
	/// </summary>
	public interface IModelEntityOutput
	{
		UdmModelKey UdmModelKey { get; }

		EntityVersionKey EntityVersionKey { get; }

		IUdmModel UdmModel { get; set; }

		IEntityVersion EntityVersion { get; set; }
	}
}
