namespace Jalnora.Udm.Architecture.Common.Objects
{
	using System.Collections.Generic;
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// A knowledge base that keeps the cross references of its models.
	/// </summary>
	public interface IUdmKnowledgeBase
	{
		IUdmModelCrossReferences CrossReferences { get; }
	}
}
