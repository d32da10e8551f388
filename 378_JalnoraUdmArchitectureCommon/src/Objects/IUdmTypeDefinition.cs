namespace Jalnora.Udm.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// The definition of an entity type, in the version an entity version was saved with.
	/// </summary>
	public interface IUdmTypeDefinition
	{
		IEntityType Type { get; }

		int Version { get; set; }
	}
}
