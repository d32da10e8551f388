/*
 * Event data for a search request: the key to search for and the Menu view to search in.
 */
using System;

namespace Jalnora.AddInManager.Core.GUI.Events
{
	public class DoSearchEventArgs : EventArgs
	{
        public DoSearchEventArgs()
        { 
        }

        public string SearchKey { get; set; }

        public Menu TargetView { get; set; }
	}
}
