/*
 * Node designer whose visible body is a GoImage child plus one LabelDesigner child. Bounds,
 * location and selection all redirect to the image, and resizing or moving the image drags the
 * label by the same offset. The label is never truly removed: Remove hides it and clears its model
 * visibility, and DoBeginEdit shows it again before editing. InitializeFromModel loads the ports,
 * then the image bounds, then a default label position when the model has none.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Structure;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	[Serializable]
	public abstract class ImageNodeDesigner : BasicNodeDesigner
	{
		private GoImage m_Image;
		/// <summary>
		/// Uses the whole group's bounds until an image exists.
		/// </summary>
		public override RectangleF DesignerBounds
		{
			get
			{
				bool flag = this.m_Image != null;
				RectangleF result;
				if (flag)
				{
					result = this.m_Image.Bounds;
				}
				else
				{
					result = this.Bounds;
				}
				return result;
			}
			set
			{
				bool flag = this.m_Image != null;
				if (flag)
				{
					PointF oldPosition = this.m_Image.Position;
					LabelDesigner labelDesigner = this.LabelDesigner;
					this.m_Image.Bounds = value;
					bool flag2 = labelDesigner != null;
					if (flag2)
					{
						// Moves the label by the image's position delta, so an image moved from
						// (10,10) to (30,15) moves the label by (20,5).
						labelDesigner.Position = new PointF(labelDesigner.Position.X + value.X - oldPosition.X, labelDesigner.Position.Y + value.Y - oldPosition.Y);
					}
				}
				else
				{
					this.Bounds = value;
				}
			}
		}
		public override GoObject SelectionObject
		{
			get
			{
				return this.m_Image;
			}
		}
		public override PointF Location
		{
			get
			{
				bool flag = this.m_Image != null;
				PointF result;
				if (flag)
				{
					result = this.m_Image.Center;
				}
				else
				{
					result = base.Location;
				}
				return result;
			}
			// Shifts the whole group so the image center lands on value, keeping every child's
			// relative placement.
			set
			{
				PointF center = this.m_Image.Center;
				PointF position = base.Position;
				base.Position = new PointF(position.X + value.X - center.X, position.Y + value.Y - center.Y);
			}
		}
		public LabelDesigner LabelDesigner
		{
			get
			{
				// First LabelDesigner child, or null when there is none.
				return Enumerable.FirstOrDefault<LabelDesigner>(Enumerable.Select<LabelDesigner, LabelDesigner>(Enumerable.OfType<LabelDesigner>(this), (LabelDesigner child) => child));
			}
		}
		public GoImage Image
		{
			get
			{
				return this.m_Image;
			}
			// Replaces any earlier image and locks the new one against selection, resize and
			// reshape, leaving those to the node.
			set
			{
				bool flag = this.m_Image != null;
				if (flag)
				{
					this.Remove(this.m_Image);
				}
				this.m_Image = value;
				this.m_Image.Selectable = false;
				this.m_Image.Resizable = false;
				this.m_Image.Reshapable = false;
				this.InsertBefore(null, this.m_Image);
			}
		}
		public ImageNodeDesigner(BasicNode node) : base(node)
		{
			// Children are added while Initializing is set and laid out once afterwards.
			base.Initializing = true;
			this.Resizable = false;
			this.AutoRescales = false;
			this.Editable = true;
			this.Image = new GoImage();
			LabelDesigner labelDesigner = new LabelDesigner
			{
				Element = node.Label,
				Visible = node.Label.GraphicalProperties.Visible,
				Text = "",
				Alignment = 1
			};
			labelDesigner.BoundsController = labelDesigner;
			// Places the label 30 units below, scaled by ScreenDPI.
			labelDesigner.Offset = ScreenDPI.GetSizeF(0f, 30f);
			this.Add(labelDesigner);
			base.Initializing = false;
			this.LayoutChildren(null);
		}
		public override void DoBeginEdit(GoView view)
		{
			LabelDesigner labelDesigner = this.LabelDesigner;
			GoObject labelObject = labelDesigner;
			if (!labelObject.Visible)
			{
				labelObject.Visible = true;
				labelDesigner.Element.GraphicalProperties.Visible = true;
			}
			labelObject.DoBeginEdit(view);
		}
		public override void InitializeFromModel()
		{
			base.Initializing = true;
			this.InitializePortDesignersFromModel();
			base.Initializing = false;
			this.LayoutChildren(null);
			RectangleF rectangleF = ScreenDPI.GetRectangleF(this.Element.GraphicalProperties.Bounds);
			this.m_Image.Bounds = rectangleF;
			LabelDesigner labelDesigner = this.LabelDesigner;
			bool flag = labelDesigner != null;
			if (flag)
			{
				PointF location = labelDesigner.Element.GraphicalProperties.Location;
				// Negative infinity on both axes marks a label that was never placed. It is then
				// centered under the image, 10 units below its bottom in downscaled coordinates,
				// and written with SilentSetPropertyValue.
				bool flag2 = location.X == float.NegativeInfinity && location.Y == float.NegativeInfinity;
				if (flag2)
				{
					RectangleF downscaledRectangleF = ScreenDPI.GetDownscaledRectangleF(this.DesignerBounds);
					labelDesigner.Element.GraphicalProperties.SilentSetPropertyValue("Location", new PointF(downscaledRectangleF.X + downscaledRectangleF.Width / 2f, downscaledRectangleF.Bottom + 10f));
				}
				labelDesigner.InitializeFromModel();
			}
		}
		/// <summary>
		/// Labels are hidden, both here and in the model, rather than removed, so the LabelDesigner
		/// lookup keeps finding them.
		/// </summary>
		public override void Remove(GoObject obj)
		{
			bool flag = obj is LabelDesigner;
			if (flag)
			{
				LabelDesigner labelDesigner = (LabelDesigner)obj;
				labelDesigner.Visible = false;
				labelDesigner.Element.GraphicalProperties.Visible = false;
			}
			else
			{
				base.Remove(obj);
			}
		}
		public override IGoHandle CreateBoundingHandle()
		{
			GoHandle goHandle = new GoHandle();
			RectangleF bounds = this.Bounds;
			goHandle.Bounds = bounds;
			return goHandle;
		}
		public override GoObject CopyObject(GoCopyDictionary env)
		{
			ImageNodeDesigner imageNodeDesigner = (ImageNodeDesigner)base.CopyObject(env);
			// Points the copy at the copied image from the copy dictionary rather than at the
			// original's image.
			imageNodeDesigner.m_Image = (GoImage)((Hashtable)env)[this.m_Image];
			return imageNodeDesigner;
		}
	}
}
