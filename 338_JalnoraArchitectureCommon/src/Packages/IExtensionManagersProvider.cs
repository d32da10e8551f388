/*
 * Supplies the set of extension managers, each one an IExtensionManager.
 */
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Packages
{
	public interface IExtensionManagersProvider
	{
		IEnumerable<IExtensionManager> GetExtensionManagers();
	}
}
