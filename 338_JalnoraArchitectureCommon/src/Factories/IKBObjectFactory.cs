using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Factories
{
	/// <summary>
	/// Builds a new, empty KBObject of the given type for a model.
	/// </summary>
	public interface IKBObjectFactory
	{
		KBObject Create(KBModel model, Guid type);
	}
}
