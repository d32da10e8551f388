/*
 * Contract for a cell holding a control type, a string property map, an IsUserControl flag and a
 * UsercontrolDefinition object.
 */
using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
    public interface ICellWithUsercontrol
    {
        string ControlType { get; set; }
        Dictionary<string, string> CustomProperties { get; set; }
        bool IsUserControl { get; set; }
        UsercontrolDefinition UserControl { get; set; }
    }
}
