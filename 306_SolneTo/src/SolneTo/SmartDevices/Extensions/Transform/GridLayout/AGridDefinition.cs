/*
 * Contract for a grid control: its name and type, an auto-grow flag, a table list, a string
 * property map, a direction, and paged, smart and flex grid info objects.
 */
using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.GridLayout
{
	public interface AGridDefinition
	{
		string ControlName { get; set; }
		string ControlType { get; set; }
		bool AutoGrow { get; set; }
		List<TableDefinition> Table { get; set; }
		Dictionary<string, string> CustomProperties { get; set; }
		string Direction { get; set; }
		PagedGridInfoDefinition PagedGridInfo { get; set; }
		SmartGridInfoDefinition SmartGridInfo { get; set; }
		FlexGridInfoDefinition FlexGridInfo { get; set; }
	}
}
