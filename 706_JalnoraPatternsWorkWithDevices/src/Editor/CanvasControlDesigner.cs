/*
 * Designer for a canvas control that outlines it with a dashed rectangle at design time and
 * exposes drag-and-drop entry points that forward to the ParentControlDesigner handlers. Drag-over
 * and drop are passed on only when TableControlDesigner.CanInsert accepts the dragged data for
 * this control, while enter and leave are always forwarded.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms.ComponentModel.Com2Interop;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using Jalnora.Architecture.Language.Parser;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using System.ComponentModel;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class CanvasControlDesigner : ParentControlDesigner, IDragControlDesigner
	{
		protected override void OnPaintAdornments(PaintEventArgs pe)
		{
			if (Control != null && Control.Visible)
			{
				// Dark backgrounds (brightness under 0.5) get a lighter pen and light ones a
				// darker pen, so the dashed outline stays visible against either.
				using (Pen pen = new Pen(Control.BackColor.GetBrightness() < 0.5 ? ControlPaint.Light(Control.BackColor) : ControlPaint.Dark(Control.BackColor)))
				{
					pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
					Rectangle rect = Control.ClientRectangle;
					rect.Width -= 1;
					rect.Height -= 1;
					pe.Graphics.DrawRectangle(pen, rect);
				}
			}

			base.OnPaintAdornments(pe);
		}

		public void DoDragEnter(DragEventArgs e)
		{
			OnDragEnter(e);
		}

		public void DoDragOver(DragEventArgs e)
		{
			if (Jalnora.Patterns.WorkWithDevices.Editor.TableControlDesigner.CanInsert(e.Data, this.Control))
				OnDragOver(e);
		}

		public void DoDragDrop(DragEventArgs e)
		{
			if (Jalnora.Patterns.WorkWithDevices.Editor.TableControlDesigner.CanInsert(e.Data, this.Control))
				OnDragDrop(e);
		}

		public void DoDragLeave()
		{
			OnDragLeave(EventArgs.Empty);
		}

		
	}
}
