// Written from its callers: the deploy tasks (569, 672) ask an object's package, when it is an
// IDeployTypeProvider, for the items to deploy with the object (GetItems); 554's, 706's, 157's
// and 776's packages implement it.
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// A package that tells which build items are deployed with one of its objects.
	/// </summary>
	public interface IDeployTypeProvider
	{
		IEnumerable<BuildItem> GetItems(KBObject obj);
	}
}
