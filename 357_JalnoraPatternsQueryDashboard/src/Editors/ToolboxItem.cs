using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Patterns.QueryDashboard.Resources;

namespace Jalnora.Patterns.QueryDashboard.Editors
{
	/// <summary>
	/// Item to be displayed in the toolbox.
	/// </summary>
	class ToolboxItem : IToolboxItem
	{
		/// <summary>
		/// All values are fixed at construction; the item never changes after that.
		/// </summary>
		private String m_name;
		private Icon m_icon;
		private String m_dragDataText;

		public ToolboxItem(String name, Icon icon, String dragDataText)
		{
			m_name = name;
			m_icon = icon;
			m_dragDataText = dragDataText;
		}

		/// <summary>
		/// Defines the data object to drag when doing a drag and drop
		/// <para>Could be a text or an Element reference</para>
		/// </summary>
		public object DragDataObject
		{
			// A new DataObject is built on every read, carrying only the drag text in the plain
			// text format.
			get { return new DataObject(DataFormats.Text, m_dragDataText); }
		}

		/// <summary>
		/// Defines the icon to display in the toolbox
		/// </summary>
		public Icon Image
		{
			get { return m_icon; }
		}

		/// <summary>
		/// Defines the text to display in the toolbox
		/// </summary>
		public string Name
		{
			get
			{
				return m_name;
			}
		}

		/// <summary>
		/// Action to be executed when left clicking the toolbox item.
		/// </summary>
		/// <returns></returns>
		public ToolBoxAction Select()
		{
			// Clicking does nothing; the item is used only by dragging.
			return ToolBoxAction.None;
		}
	}
}
