/*
 * Event data that names a fired action with a free-form string.
 */
using System;
using Jalnora.AddInManager.Core.Model;

namespace Jalnora.AddInManager.Core.GUI.Events
{
    public class ActionFiredEventArgs : EventArgs
    {
        public ActionFiredEventArgs()
        { 
        }
        
        public string Action { get; set; }
    }
}
