/*
 * Event data for a sort request: the key to sort by and whether the order is ascending.
 */
using System;

namespace Jalnora.AddInManager.Core.GUI.Events
{
    public class DoSortEventArgs : EventArgs
    {
        public DoSortEventArgs()
        {
        }

        public string SortKey { get; set; }

        public bool Ascending { get; set; }
    }
}
