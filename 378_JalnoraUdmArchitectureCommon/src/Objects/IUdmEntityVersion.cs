namespace Jalnora.Udm.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// A version of an entity, by the type and identity it was made with.
	/// </summary>
	public interface IUdmEntityVersion
	{
		IEntityType Type { get; }

		IUdmEntity Identity { get; }

		IUdmEntity Owner { get; }
	}
}
