/*
 * Declares five small grid contracts. They cover an orders list with a template string and an
 * action flag, a layouts-and-selection definition, a paging object, a break-by setting and a
 * virtual-scroll flag.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Actions;
using SolneTo.SmartDevices.Extensions.Transform.Context;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.XControls;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.ProcGrid
{
	public interface IGridOrders
	{
		List<GridOrderDefinition> Orders { get; set; }
		string OrdersTemplate { get; set; }
		bool OrdersAction { get; set; }
	}

	public interface IGridLayoutsAndSelection
	{
		LayoutsAndSelectionDefinition LayoutsAndSelection { get; set; }
	}

 	/// <summary>
 	/// Declares the same Paging member as AGridPagingController in Common.cs, so one property can
 	/// satisfy both contracts.
 	/// </summary>
 	public interface AGridPagingController1 
	{
		GridControllerPaging Paging { get; set; }
	}

    public interface IGridBreakBy
    {
        WWBreakBy BreakBy { get; set; }
    }

    public interface IGridVirtualScroll
    {
        bool VirtualScroll { get; set; }
    }
}
