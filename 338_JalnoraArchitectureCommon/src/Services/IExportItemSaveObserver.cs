/*
 * Registers the handler called with EntityStatusArgs after an item is saved.
 */
using System;

namespace Jalnora.Architecture.Common.Services
{
	public interface IExportItemSaveObserver
	{
		void SetAfterSaveHandler(EventHandler<EntityStatusArgs> handler);
	}
}
