namespace Jalnora.Udm.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// A stored reference seen from the entity it points to.
	/// </summary>
	public interface IModelCrossReferenceTo : IModelCrossReference
	{
		int LinkType { get; }
	}
}
