/*
 * Presents an expansion entry as a toolbox item, named after the entry's description. Dragging it
 * carries the entry's file as a file drop when that file exists, and otherwise the entry's
 * replacement text. Selecting it always asks for an insert.
 */
using System.IO;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Architecture.UI.Framework.Controls;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Localization;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.FrameworkDE.Text
{
	public class ToolboxTextItem : ITooltipToolboxItem
	{
		private IExpansionEntry entry;

		private string m_Name;
		private string m_Tooltip;
		private Icon m_Image;
		private Bitmap m_Bitmap;

		public ToolboxTextItem(IExpansionEntry entry)
		{
			this.m_Name = entry.Description;
			this.entry = entry;
		}

		#region IToolboxItem Members

		public Bitmap Bitmap
		{
			get
			{
				// Converted from the icon once and then cached, so setting Image later does not
				// change an already built Bitmap.
				if (m_Bitmap == null && Image != null)
				{
					m_Bitmap = GdiHelper.ToBitmap(Image);
				}
				return m_Bitmap;
			}
		}

		public Icon Image
		{
			get { return m_Image; }
			set { m_Image = value; }
		}

		public object DragDataObject
		{
			get
			{
				// A missing or unset file path falls through to a plain text drag.
				if (entry.File != null && File.Exists(entry.File))
				{
					// The file exists, so return a file drag.
					DataObject data = new DataObject();

					StringCollection fileList = new StringCollection();
					fileList.Add(entry.File);

					// Set the file on the drag object
					data.SetFileDropList(fileList);
					return data;
				}

				// Return a text drop.
				return entry.ReplaceText;
			}
		}

		public string Name
		{
			get { return m_Name; }
		}

		public ToolBoxAction Select()
		{
			return ToolBoxAction.Insert;
		}

		#endregion

		#region ITooltipToolboxItem Members


		public string Tooltip
		{
			get { return m_Tooltip; }
			set { m_Tooltip = value; }
		}

		#endregion
	}
}
