/*
 * Declares three contracts: a grid controller that merges three grid and binding contracts and
 * adds a controller expression, a data definition that holds such an expression alone, and a
 * component definition that holds a list of grid controller definitions.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Bindings;
using SolneTo.SmartDevices.Extensions.Transform.Context;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using SolneTo.SmartDevices.Extensions.Transform.XControls;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Controllers
{
	/// <summary>
	/// The inherited Bindings.IGridController must stay qualified, because the bare name here
	/// resolves to this interface itself.
	/// </summary>
	public interface IGridController : IGridBinding, Bindings.IGridController, IUIGridElement
	{
		Expression GridControllerExpression {get;set;}
	}

	public interface _DataDefinition
	{
		/* GridController Expressions */
		Jalnora.Generators.Metadata.WWSD.Common.Expression GridControllerExpression { get; set; }
	}

	public interface _ComponentDefinition
	{
		List<GridControllerDefinition> GridControllers { get; set; }
	}
}
