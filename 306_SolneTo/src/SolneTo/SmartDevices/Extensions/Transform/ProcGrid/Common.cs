/*
 * Declares two one-member contracts: one holds a list of GridControllerOrder entries and the other
 * a GridControllerPaging object. A class can implement either or both.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Actions;
using SolneTo.SmartDevices.Extensions.Transform.Context;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.XControls;

namespace SolneTo.SmartDevices.Extensions.Transform.ProcGrid
{
	public interface AGridOrdersController
	{
		List<GridControllerOrder> Orders { get; set; }
	}

	public interface AGridPagingController
	{
		GridControllerPaging Paging { get; set; }
	}
}
