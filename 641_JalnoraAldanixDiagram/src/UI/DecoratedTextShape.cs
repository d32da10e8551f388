/*
 * A port-less Go text node that draws a wrapped label inside a background with margins, an image
 * at the top left, and a row of images centred along the bottom. The constructor builds the images
 * through virtual factories, sets 20x5 margins, removes the four default ports and then lays out
 * once. LayoutChildren either sizes the label to the background minus the margins or, with
 * AutoResizes, sizes the background around the label, and then positions the images. The label is
 * a TextShape whose BoundsController is this node, so GetMaxBounds supplies the area that
 * DesignerInlineEditor gives its edit control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	[Serializable]
	public class DecoratedTextShape : GoTextNode, ITextShapeBoundsController
	{
		public DecoratedTextShape()
		{
			// While Initializing is true, LayoutChildren returns early, so no layout runs before
			// the images and label exist; the single layout happens at the end of the constructor.
			this.Initializing = true;
			this.TopLeftImage = this.CreateTopLeftImage();
			this.BottomImages = this.CreateBottomImages();
			this.TopLeftMargin = new SizeF(20f, 5f);
			this.BottomRightMargin = new SizeF(20f, 5f);
			this.Text = "";
			this.AutoResizes = false;
			this.ResizesRealtime = true;
			//no necesito ningun port en un texto
			this.Remove(this.TopPort);
			this.Remove(this.BottomPort);
			this.Remove(this.LeftPort);
			this.Remove(this.RightPort);
			this.Initializing = false;
			this.LayoutChildren(null);
		}
		/// <summary>
		/// These fields hold group children; the setters keep each field and the group's child list
		/// in step.
		/// </summary>
		private GoImage m_TopLeftImage;
		private List<GoImage> m_BottomImages;

		public GoImage TopLeftImage
		{
			get { return m_TopLeftImage; }
			set
			{ 
				// The value must not be null, because SetImageProperties dereferences it.
				// Inserting right after Background draws the image over the background.
				if (m_TopLeftImage != null)
					this.Remove(m_TopLeftImage);
				m_TopLeftImage = value;
				SetImageProperties(m_TopLeftImage);
				this.InsertAfter(this.Background, m_TopLeftImage);
			}
		}

		public IEnumerable<GoImage> BottomImages
		{
			get { return m_BottomImages; }
			set
			{
				// Each image is inserted directly after Background, so in the child list the
				// images end up in the reverse of the order given by value; value must not be
				// null.
				if (m_BottomImages != null)
				{
					foreach (var im in m_BottomImages)
						this.Remove(im);
				}
				m_BottomImages = new List<GoImage>();
				foreach (var im in value)
				{
					SetImageProperties(im);
					this.InsertAfter(this.Background, im);
					m_BottomImages.Add(im);

				}
			}
		}
		public override void AddSelectionHandles(GoSelection sel, GoObject selectedObj)
		{
			GoObject obj = selectedObj;
			if (obj == null)
				return;

			this.RemoveSelectionHandles(sel);
			GoView view = sel.View;
			bool resizing = view == null || view.CanResizeObjects();
			bool reshaping = view == null || view.CanReshapeObjects();
			if (!this.CanResize() || !resizing)
			{
				sel.CreateBoundingHandle(this, obj);
				return;
			}
			// This matches BasicNodeDesigner's handle layout, but it is measured from this node's
			// Bounds and the marquee is registered for this node.
			RectangleF rectf = this.Bounds;
			DiagramSelection diagramSel = sel as DiagramSelection;
			if (diagramSel != null)
			{       // use DiagramSelection.CreateResizeMarquee for 8 resizing handles but one marqueen around the shape
				RectangleF rr = rectf;
				rr.Inflate(new SizeF(6f, 6f));
				diagramSel.CreateResizeMarquee(this, rr);
			}
			float leftX = rectf.X - 6f;
			float midX = rectf.X + rectf.Width / 2f;
			float rightX = rectf.X + rectf.Width + 6f;
			float topY = rectf.Y - 6f;
			float middleY = rectf.Y + rectf.Height / 2f;
			float bottomY = rectf.Y + rectf.Height + 6f;
			sel.CreateResizeHandle(this, obj, new PointF(leftX, topY), GoObject.TopLeft, true);
			sel.CreateResizeHandle(this, obj, new PointF(rightX, topY), GoObject.TopRight, true);
			sel.CreateResizeHandle(this, obj, new PointF(rightX, bottomY), GoObject.BottomRight, true);
			sel.CreateResizeHandle(this, obj, new PointF(leftX, bottomY), GoObject.BottomLeft, true);
			if (this.CanReshape() && reshaping)
			{
				sel.CreateResizeHandle(this, obj, new PointF(midX, topY), GoObject.MiddleTop, true);
				sel.CreateResizeHandle(this, obj, new PointF(rightX, middleY), GoObject.MiddleRight, true);
				sel.CreateResizeHandle(this, obj, new PointF(midX, bottomY), GoObject.MiddleBottom, true);
				sel.CreateResizeHandle(this, obj, new PointF(leftX, middleY), GoObject.MiddleLeft, true);
			}
		}

		public override void RemoveSelectionHandles(GoSelection sel)
		{
			base.RemoveSelectionHandles(sel);
			DiagramSelection diagramSel = sel as DiagramSelection;
			if (diagramSel != null)
				diagramSel.RemoveResizeMarquee(this);
		}

		protected override void RescaleChildren(RectangleF old)
		{
			// Only the background is rescaled, to the full new bounds, and only when the old size
			// was non-zero and the background AutoRescales; the label and images are not rescaled
			// here.
			if (old.Width > 0 && old.Height > 0)
			{
				GoObject obj = this.Background;
				if (obj != null && obj.AutoRescales)
					obj.Bounds = this.Bounds;
			}
		}

		protected override GoText CreateLabel()
		{
			// The label is not selectable, so clicks select the node; it wraps across lines, trims
			// with an ellipsis, and reports to this node as its BoundsController.
			return new TextShape { BoundsController = this, Multiline = true, Wrapping = true, Alignment = GoObject.Middle, StringTrimming = StringTrimming.EllipsisCharacter, FontSize = 8f, Selectable = false };
		}

		/// <summary>
		/// Extensibility point: gets the image that is put at the left top of the shape.
		/// </summary>
		/// <returns></returns>
		protected virtual GoImage CreateTopLeftImage()
		{
			return new GoImage();
		}
		/// <summary>
		/// Extensibility point: gets the images that are put at the bottom of the shape.
		/// </summary>
		/// <returns></returns>
		protected virtual IEnumerable<GoImage> CreateBottomImages()
		{
			//yield break always. had to do this because the virtual method is an iterator.
			yield break;
		}

		/// <summary>
		/// Designer implementation of size, command buttom and image layout.
		/// </summary>
		/// <param name="childchanged"></param>
		public override void LayoutChildren(GoObject childchanged)
		{
			//doc compares need not to call layout children, because the shape hasn't been initialized completelly, in particular the icon and buttom
			if (this.Initializing)
				return;

			GoObject background = this.Background;
			GoText label = this.Label;
			if (label != null && background != null)
			{
				SizeF topLeftSize = this.TopLeftMargin;
				SizeF bottomRightSize = this.BottomRightMargin;
				// With AutoResizes, the background wraps the label plus the margins. Otherwise the
				// label width is the background width minus both margins, clamped at 0; its height
				// is the smaller of its own height and the space left; with Middle alignment it is
				// centred vertically. Example: background (0,0,200,60), 20x5 margins, label height
				// 20: labWidth 160, labHeight 50, y2 = 5 + 15 = 20, bounds (20,20,160,20).
				if (this.AutoResizes)
					this.Background.Bounds = new RectangleF(label.Left - topLeftSize.Width, label.Top - topLeftSize.Height, label.Width + topLeftSize.Width + bottomRightSize.Width, label.Height + topLeftSize.Height + bottomRightSize.Height);
				else
				{
					float labWidth = System.Math.Max(background.Width - (topLeftSize.Width + bottomRightSize.Width), 0f);
					float labHeight = System.Math.Max(background.Height - (topLeftSize.Height + bottomRightSize.Height), 0f);
					label.Width = labWidth;
					label.WrappingWidth = labWidth;
					float y1 = System.Math.Min(label.Height, labHeight);
					float x = background.Left + topLeftSize.Width;
					float y2 = label.Alignment != GoObject.Middle ? background.Top + topLeftSize.Height : background.Top + topLeftSize.Height + (labHeight - y1) / 2f;
					label.Bounds = new RectangleF(x, y2, labWidth, y1);
				}
			}
			// The images are anchored to the background's position and size when there is one, and
			// to the node's own otherwise.
			PointF pos = this.Position;
			SizeF size = this.Size;
			if (background != null)
			{
				pos = background.Position;
				size = this.Background.Size;
			}
			if (m_TopLeftImage != null)
				m_TopLeftImage.Position = new PointF((float)System.Math.Truncate(pos.X + 4f), (float)System.Math.Truncate(pos.Y + 4f));
			if (this.m_BottomImages != null)
			{
				// The visible images are centred as one row, with their tops aligned so that the
				// tallest ends 1 unit above the bottom; hidden images are parked at the anchor
				// position. Example: 200x60 at (0,0), images 16x16 and 24x20: totalW 40, maxH 20,
				// x 80, y 39; the second is at (96,39).
				float totalW = 0.0f;
				float maxH = -1f;
				foreach (var im in m_BottomImages)
				{
					if (im.Visible)
					{
						var s = im.Size;
						float w = s.Width;
						float h = s.Height;
						totalW += w;
						if (maxH < h)
							maxH = h;
					}
				}
				float x = (float)System.Math.Truncate(pos.X + System.Math.Abs(size.Width - totalW) / 2f);
				float y = (float)System.Math.Truncate(pos.Y + size.Height - maxH - 1f);
				foreach (var im in m_BottomImages)
				{
					if (im.Visible)
					{
						im.Position = new PointF(x, y);
						x += im.Width;
					}
					else
						im.Position = pos;
				}
			}
		}

		protected override void CopyChildren(GoGroup newgroup, GoCopyDictionary env)
		{
			base.CopyChildren(newgroup, env);
			DecoratedTextShape simple = (DecoratedTextShape)newgroup;
			// The fields are redirected through env to the copied images, and a new list is made
			// so the copy shares no list with the original.
			if (m_TopLeftImage != null)
				simple.m_TopLeftImage = (GoImage)env[m_TopLeftImage];
			if (m_BottomImages != null)
			{
				simple.m_BottomImages = new List<GoImage>();
				foreach (var im in m_BottomImages)
					simple.m_BottomImages.Add(((GoImage)env[im]));
			}
		}

		private static void SetImageProperties(GoImage image)
		{
			// The images are fixed decorations: they cannot be selected, resized, reshaped or
			// auto-rescaled, and LayoutChildren sets their positions.
			image.Selectable = false;
			image.Resizable = false;
			image.Reshapable = false;
			image.AutoRescales = false;
		}

		#region ITextShapeBoundsController Members

		public RectangleF GetMaxBounds()
		{
			// The node's bounds, minus both horizontal margins, shrunk by 6 units at top and
			// bottom. Example: position (10,10), size 200x60, margins 20 give (30,16,160,48).
			PointF posText = new PointF(this.Position.X + TopLeftMargin.Width, this.Position.Y);
			SizeF sizeText = new SizeF(this.Width - BottomRightMargin.Width - TopLeftMargin.Width, this.Height);
			RectangleF result = new RectangleF(posText, sizeText);
			result.Inflate(new SizeF(0, -6f));
			return result;
		}
		#endregion
	}
}
