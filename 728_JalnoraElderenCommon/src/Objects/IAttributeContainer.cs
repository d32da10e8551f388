/*
 * Describes anything that can list its attributes as KB objects, returned as a List.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.Common.Objects
{
	public interface IAttributeContainer
	{
		List<IKBObject> GetAttributes();
	}
}
