/*
 * Declares a cell's enter-event members: custom properties, EnterAction and the FocusNext flag.
 */
using System.Collections.Generic;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public interface AEnterEventCellDefinition
	{
		Dictionary<string, string> CustomProperties { get; set; }
		string EnterAction { get; set; }
		bool FocusNext { get; set; }
	}
}
