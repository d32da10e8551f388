/*
 * Contract holding three settings for rows, paging and paging controls, each held as a string
 * rather than a number or flag.
 */
using Jalnora.Generators.Metadata.WWSD.Common;

using SolneTo.SmartDevices.Extensions.Transform.Controllers;

namespace Jalnora.Generators.Metadata.WWSD.Common
{
	public interface IGridPagingDefinition
	{
		string Rows { get; set; }
		string Paging { get; set; }
		string PagingControls { get; set; }
	}
}
