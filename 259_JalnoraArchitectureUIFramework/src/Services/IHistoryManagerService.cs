using System;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Shows the history of the objects.
	/// </summary>
	public interface IHistoryManagerService
	{
		void ShowEntityHistory(Entity ent);
	}
}
