using System;
using System.Collections.Generic;

namespace Jalnora.Common.Controls.Editors
{
	public class StructItemsEventArgs : EventArgs
	{
		public StructItemsEventArgs(List<StructItem> items)
		{
			Items = items;
		}

		public List<StructItem> Items { get; private set; }
	}
}
