/*
 * Event data for a paging request: the page wanted and the total page count.
 */
using System;

namespace Jalnora.AddInManager.Core.GUI.Events
{
	public class DoPaginateEventArgs : EventArgs
	{
        public DoPaginateEventArgs()
		{
		}

        public int PageNumber 
        {
            get;
            set;
        }

        public int TotalPagesQty
        {
            get;
            set;
        }
	}
}
