/*
 * Contract for a cell holding its control type, a string-to-string property map and an auto-grow
 * flag.
 */
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
    public interface ICellWithImageAutogrow
    {
        string ControlType { get; set; }
        Dictionary<string, string> CustomProperties { get; set; }
        bool AutoGrow { get; set; }
    }
}
