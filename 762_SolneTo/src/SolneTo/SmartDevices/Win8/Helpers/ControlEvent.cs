using System;

namespace SolneTo.SmartDevices.Win8.Helpers
{
    /// <summary>
    /// Links one control event to the panel action it runs.
    /// </summary>
    public class ControlEvent
    {
        public string Event { get; set; } //e.g: Click, Blur, KeyPress
        public string Action { get; set; } //Action assigned to the event (e.g: action1, gx.ev.blur, etc.)
    }
}
