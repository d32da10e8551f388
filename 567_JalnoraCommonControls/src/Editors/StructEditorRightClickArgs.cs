using System;
using System.Collections.Generic;
using System.Drawing;

namespace Jalnora.Common.Controls.Editors
{
	public class StructEditorRightClickArgs : EventArgs
	{
		public StructEditorRightClickArgs(Point location, Point screenLocation, StructItem item, StructCell cell, List<StructItem> selectedItems)
		{
			Location = location;
			ScreenLocation = screenLocation;
			Item = item;
			Cell = cell;
			SelectedItems = selectedItems;
		}

		public Point Location { get; private set; }
		public Point ScreenLocation { get; private set; }
		public StructItem Item { get; private set; }
		/// <summary>
		/// The item clicked (Item), as the object editors' context menus read it.
		/// </summary>
		public StructItem ClickedItem { get { return Item; } }
		public StructCell Cell { get; private set; }
		public List<StructItem> SelectedItems { get; private set; }
	}
}
