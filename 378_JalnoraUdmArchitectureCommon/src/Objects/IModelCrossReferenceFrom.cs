namespace Jalnora.Udm.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// A stored reference seen from the entity it starts at.
	/// </summary>
	public interface IModelCrossReferenceFrom : IModelCrossReference
	{
		int LinkType { get; }
	}
}
