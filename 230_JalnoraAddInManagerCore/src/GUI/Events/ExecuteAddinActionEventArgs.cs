/*
 * Event data that asks for an operation on an add-in, chosen from the nested Action enum, where
 * None is the default.
 */
using System;
using Jalnora.AddInManager.Core.Model;

namespace Jalnora.AddInManager.Core.GUI.Events
{
    public class ExecuteAddinActionEventArgs : EventArgs
    {
        public ExecuteAddinActionEventArgs()
            : base()
        { 
        }

        public enum Action
        {
            None,
            Install,
            Update,
            Downlaod
        }

        public Addin Addin { get; set; }

        public Action ExeAction { get; set; }
    }
}
