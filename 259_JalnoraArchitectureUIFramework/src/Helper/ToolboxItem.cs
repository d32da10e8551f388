/*
 * Toolbox entry with a name and an icon that is resized for the screen DPI when constructed. By
 * default it is dragged and carries no drag data unless a subclass supplies it.
 */
using System.ComponentModel.Design;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Common.Helpers.GDI;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public class ToolboxItem : IToolboxItem
	{                        
		private readonly Icon image;
		private readonly string name;
		private const string DATA_FORMAT_DUMMY = "System.Drawing.Design.ToolboxItem";

		public ToolboxItem(string name, Icon image)
		{
			this.image = GdiHelper.ResizeIconDPI(image);
			this.name = name;
		}

		public ToolboxItem(string name):this(name, null)
		{
		}

		#region IToolboxItem Members

		public Icon Image
		{
			get
			{
				return this.image;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
		}

		public virtual object DragDataObject
		{
			get { return null; }
		}

		public static DataObject CreateDataObject(string format, object data)
		{
			DataObject result = new DataObject(format, data);

			// Adds a second format with null data next to the real one, so the object also reports
			// the ToolboxItem format name.
			result.SetData(DATA_FORMAT_DUMMY, null);

			return result;
		}

		#endregion
		
		public virtual ToolBoxAction Select()
		{
			return ToolBoxAction.Drag;
		}
	}
}
