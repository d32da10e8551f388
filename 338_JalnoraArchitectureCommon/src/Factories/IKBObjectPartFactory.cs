using System;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Factories
{
	/// <summary>
	/// Builds a new, empty part of the given type for an object.
	/// </summary>
	public interface IKBObjectPartFactory
	{
		KBObjectPart Create(KBObject kbObject, Guid partType);
	}
}
