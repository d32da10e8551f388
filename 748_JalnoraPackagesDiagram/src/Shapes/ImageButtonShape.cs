/*
 * Rectangle shape drawn as a bitmap that works as a clickable button. A left mouse-down on it or
 * on a descendant raises Clicked and marks the event processed. Mouse moves request the cursor and
 * tooltip from its interactivity style, and double clicks are consumed. Its size follows the
 * bitmap each time the image is set.
 */
using Nevron.Diagram;
using Nevron.Diagram.WinForm;
using Nevron.Dom;
using Nevron.GraphicsCore;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Jalnora.Packages.Diagram.Shapes
{
	public class ImageButtonShape : NRectangleShape
	{
		public ImageButtonShape()
		{
		}
		/// <summary>
		/// Sizes the shape to the bitmap and hides the border with a transparent stroke. It also
		/// sets a hand cursor with an empty tooltip, and clears the interaction style and resize
		/// handles.
		/// </summary>
		public ImageButtonShape(NPointF location, Bitmap bitmap) : base(location, new NSizeF(bitmap.Size))
		{
			ShapeUtils.RemoveLabels(this);
			ShapeUtils.DisableInPlaceEdit(this);
			NStrokeStyle nStrokeStyle = new NStrokeStyle();
			nStrokeStyle.Color = Color.Transparent;
			NStyle.SetStrokeStyle(this, nStrokeStyle);
			NInteractivityStyle style = new NInteractivityStyle(string.Empty, CursorType.Hand);
			NStyle.SetInteractivityStyle(this, style);
			base.InteractionStyle = new NInteractionStyle(InteractionStyleMask.None);
			this.SetButtonImage(bitmap);
			base.ResizeInAggregate = ResizeInAggregate.NoResizeHandles;
		}
		public void SetButtonImage(Bitmap bitmap)
		{
			NFillStyle fillStyle = new NImageFillStyle(bitmap);
			NStyle.SetFillStyle(this, fillStyle);
			// Resizes the shape to the new image; for example, a 16×16 bitmap gives a 16 by 16
			// shape.
			base.Width = (float)bitmap.Width;
			base.Height = (float)bitmap.Height;
		}
		public event EventHandler Clicked;
		private void FireClicked()
		{
			if (this.Clicked != null)
			{
				// Passes null rather than EventArgs.Empty, so handlers must not dereference the
				// event args.
				this.Clicked(this, null);
			}
		}
		protected virtual void OnClicked()
		{
			this.FireClicked();
		}
		public override void OnMouseDown(NMouseEventArgs e)
		{
			// A handled click sets Processed and returns before the base handler runs; other
			// buttons and hits outside this shape fall through to the base.
			if (e.Button == MouseButtons.Left && base.IsDescendant(e.HitNode, -1))
			{
				this.OnClicked();
				e.Processed = true;
				return;
			}
			base.OnMouseDown(e);
		}
		public override void OnMouseMove(NMouseEventArgs e)
		{
			base.OnMouseMove(e);
			// Returns after the base handling when there is no style, cursor or view. Otherwise it
			// requests the cursor and the tooltip, using an empty tooltip when none is set.
			NInteractivityStyle nInteractivityStyle = base.ComposeInteractivityStyle();
			if (nInteractivityStyle == null)
			{
				return;
			}
			NCursorAttribute cursor = nInteractivityStyle.Cursor;
			if (cursor == null)
			{
				return;
			}
			NView nView = e.View as NView;
			if (nView == null)
			{
				return;
			}
			NInteractivityManager interactivityManager = nView.InteractivityManager;
			interactivityManager.StartCursorAndTooltipRequests();
			interactivityManager.RequestCursor(cursor.Cursor);
			NTooltipAttribute tooltip = nInteractivityStyle.Tooltip;
			string text = (tooltip != null) ? tooltip.Text : string.Empty;
			interactivityManager.RequestTooltip(text);
		}
		public override void OnDoubleClick(NViewEventArgs e)
		{
			// Consumes double clicks without any action.
			e.Processed = true;
		}
	}
}
