/*
 * Carries the Addin chosen in the interface to handlers of a selection event.
 */
using System;
using Jalnora.AddInManager.Core.Model;

namespace Jalnora.AddInManager.Core.GUI.Events
{
    public class AddinSelectedEventArgs : EventArgs
    {
        public Addin Addin { get; set; }

        public AddinSelectedEventArgs()
        { }
    }
}
