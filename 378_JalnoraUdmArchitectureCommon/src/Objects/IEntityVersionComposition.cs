namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// Links a component entity version to the compound version that holds it.
	/// </summary>
	public interface IEntityVersionComposition
	{
		EntityVersionKey ComponentEntityVersionKey { get; }

		IEntityVersion ComponentEntityVersion { get; set; }
	}
}
