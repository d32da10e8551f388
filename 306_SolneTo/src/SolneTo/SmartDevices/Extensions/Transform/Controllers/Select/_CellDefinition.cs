/*
 * Contract that gives a cell a single CellSelectionInfo value.
 */
namespace SolneTo.SmartDevices.Extensions.Transform.Controllers.Select
{
	public interface _CellDefinition
	{
		CellSelectionInfo SelectionInfo { get; set; }
	}
}
