/*
 * Groups a cell's control name, attribute and readonly string with a ReadonlyInfoDefinition, all
 * read-write.
 */
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Generators.Metadata.WWSD.Common;
using System;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
	public interface AReadonlyCellLayout
	{
		string ControlName { get; set; }
		string Attribute { get; set; }
		string Readonly { get; set; }
		ReadonlyInfoDefinition ReadonlyInfo { get; set; }
	}
}
