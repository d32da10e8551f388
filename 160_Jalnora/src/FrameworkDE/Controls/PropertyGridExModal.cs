using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// A modal dialog that shows the properties of one or more objects in a PropertyGridEx, with OK and
	/// Cancel buttons. Values are written to the objects as they are edited.
	/// </summary>
	public class PropertyGridExModal : Form
	{
		private readonly PropertyGridEx m_propertyGrid;

		public PropertyGridExModal(string caption, object selectedObject)
			: this(caption)
		{
			m_propertyGrid.SelectedObject = selectedObject;
		}

		public PropertyGridExModal(string caption, object[] selectedObjects)
			: this(caption)
		{
			m_propertyGrid.SelectedObjects = selectedObjects;
		}

		private PropertyGridExModal(string caption)
		{
			Text = caption;
			FormBorderStyle = FormBorderStyle.SizableToolWindow;
			StartPosition = FormStartPosition.CenterParent;
			ShowInTaskbar = false;
			Size = new System.Drawing.Size(ScreenDPI.ScaleWidth(420), ScreenDPI.ScaleHeight(480));

			m_propertyGrid = new PropertyGridEx { Dock = DockStyle.Fill };

			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = ok.Height + 12 };
			cancel.Location = new System.Drawing.Point(buttons.Width - cancel.Width - 6, 6);
			ok.Location = new System.Drawing.Point(cancel.Left - ok.Width - 6, 6);
			buttons.Controls.Add(ok);
			buttons.Controls.Add(cancel);

			Controls.Add(m_propertyGrid);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public PropertyGridEx PropertyGrid
		{
			get { return m_propertyGrid; }
		}
	}
}
