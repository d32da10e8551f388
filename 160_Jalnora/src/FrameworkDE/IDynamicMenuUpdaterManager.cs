using System;
using System.Collections.Generic;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Gives the menu manager, for a package's dynamic menus, the updaters to ask in order.
	/// </summary>
	public interface IDynamicMenuUpdaterManager
	{
		IEnumerable<IDynamicMenuUpdater> CurrentChainOfUpdaters(Guid package);
	}
}
