/*
 * Carries the Menu value picked when a menu-selection event is raised.
 */
using System;

namespace Jalnora.AddInManager.Core.GUI.Events
{
    public class MenuSelectedEventArgs : EventArgs
    {
        public Menu MenuIndex { get; set; }

        public MenuSelectedEventArgs()
        { }
    }
}
