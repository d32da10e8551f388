/*
 * Exposes a collection's items together with the entity keys those items depend on.
 */
using System.Collections.Generic;

using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Helpers
{
	public interface IRedundantCollection<TItem>
	{
		IEnumerable<TItem> GetValues();
		IEnumerable<EntityKey> GetDependencies();
	}
}
