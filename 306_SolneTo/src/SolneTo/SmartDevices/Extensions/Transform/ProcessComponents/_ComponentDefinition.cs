/*
 * Contract holding panel UI components as a list of plain strings. The same-named interfaces in
 * other namespaces are distinct types.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Controllers;
using SolneTo.SmartDevices.Extensions.Transform.Layout;
using SolneTo.SmartDevices.Extensions.Transform.UIControllers;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;

namespace SolneTo.SmartDevices.Extensions.Transform.ProcessComponents
{
	public interface _ComponentDefinition
	{
		List<string> PanelUIComponents { get; set; }
	}
}
