/*
 * Contract holding a list of PanelUIController objects.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Layout;

namespace SolneTo.SmartDevices.Extensions.Transform.UIControllers
{
	public interface _ComponentDefinition
	{
        List<PanelUIController> PanelUIControllers { get; set; }
	}
}
