using System;

namespace Jalnora.Common.Controls.Editors
{
	public class StructItemEventArgs : EventArgs
	{
		StructItem m_Item;

		public StructItemEventArgs(StructItem item)
		{
			m_Item = item;
		}

		public StructItem Item
		{
			get { return m_Item; }
		}
	}
}
