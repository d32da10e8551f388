/*
 * Declares one method that takes a KBObject and returns a bool, plus a list of EntityKey values
 * through an out parameter.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using System.Collections.Generic;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IDefaultInstanceGeneratorApplyDependencies
	{
		bool GetApplyDependencies(KBObject baseObject, out IList<EntityKey> parentObjects);
	}
}
