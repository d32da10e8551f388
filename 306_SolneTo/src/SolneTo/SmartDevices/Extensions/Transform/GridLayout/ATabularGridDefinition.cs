/*
 * Declares the same nine members as AGridDefinition without inheriting from it. A single class
 * with these public properties therefore satisfies both contracts.
 */
using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.GridLayout
{
	public interface ATabularGridDefinition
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
