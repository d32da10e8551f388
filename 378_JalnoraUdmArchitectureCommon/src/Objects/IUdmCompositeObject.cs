namespace Jalnora.Udm.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// An entity that can be held by a parent entity.
	/// </summary>
	public interface IUdmCompositeObject
	{
		bool HasParent { get; }

		IUdmEntity Parent { get; }
	}
}
