// Stand-in for Northwoods.Go.GoControl of Northwoods.Go.dll: an object standing for a Windows
// Forms control (a text editor) placed over a view at the object's bounds.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Northwoods.Go
{
	public class GoControl : GoObject
	{
		private readonly Dictionary<GoView, Control> m_Controls = new Dictionary<GoView, Control>();

		public Type ControlType { get; set; } = typeof(TextBox);

		/// <summary>The object this control edits.</summary>
		public GoObject EditedObject { get; set; }

		/// <summary>The control shown in view, made and added to it the first time.</summary>
		public Control GetControl(GoView view)
		{
			Control ctrl;
			if (!m_Controls.TryGetValue(view, out ctrl))
			{
				ctrl = (Control)Activator.CreateInstance(ControlType);
				ctrl.Visible = false;
				view.Controls.Add(ctrl);
				m_Controls[view] = ctrl;
			}
			return ctrl;
		}

		/// <summary>Takes the control out of the view.</summary>
		public override void DoEndEdit(GoView view)
		{
			Control ctrl;
			if (m_Controls.TryGetValue(view, out ctrl))
			{
				m_Controls.Remove(view);
				view.Controls.Remove(ctrl);
				ctrl.Dispose();
			}
		}

		/// <summary>Places the control over the object's bounds and shows it.</summary>
		public override void Paint(Graphics g, GoView view)
		{
			Control ctrl = GetControl(view);
			ctrl.Bounds = view.ConvertDocToView(Bounds);
			ctrl.Visible = true;
		}
	}
}
