/*
 * Contract for a cell with a string property map and two flags, one for password mode and one for
 * showing a password hint.
 */
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
    public interface ICellWithPasswordField
    {
        Dictionary<string, string> CustomProperties { get; set; }
        bool IsPassword { get; set; }
        bool ShowPasswordHint { get; set; }
    }
}
