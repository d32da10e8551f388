using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Factories
{
	/// <summary>
	/// Builds a new, empty part of the given type for a model.
	/// </summary>
	public interface IKBModelPartFactory
	{
		KBModelPart Create(KBModel kbObject, Guid partType);
	}
}
