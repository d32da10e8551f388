/*
 * Editable text shape that shows a diagram element label and acts as its own bounds controller.
 * Its selection handle is inflated by one unit and drawn with a dashed dark gray pen. Double-click
 * starts in-place editing unless editing is disallowed or Shift or Control is held. Model data
 * comes in through InitializeFromModel for position and text, and through UpdateFromModel for
 * later text changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Helpers.GDI;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	[Serializable]
	public class LabelDesigner : TextShape, IGraphicalElementDesigner, ITextShapeBoundsController
	{
		private DiagramElementLabel m_Label;
		public SizeF Offset { get; set; }
		public GraphicalElement Element
		{
			get
			{
				return this.m_Label;
			}
			set
			{
				// Anything that is not a DiagramElementLabel leaves the designer without an
				// element.
				this.m_Label = (value as DiagramElementLabel);
			}
		}
		public virtual RectangleF DesignerBounds
		{
			get
			{
				return this.Bounds;
			}
			set
			{
				this.Bounds = value;
			}
		}
		public virtual GoObject DesignerObject
		{
			get
			{
				return this;
			}
		}
		public bool Highlight { get; set; }
		public LabelDesigner()
		{
			this.Bordered = false;
			this.Copyable = false;
			this.Editable = true;
			this.Text = "";
			this.TransparentBackground = true;
			this.Multiline = true;
			this.Wrapping = true;
			this.Alignment = 1;
			this.StringTrimming = StringTrimming.EllipsisCharacter;
			this.FontSize = 8f;
			this.AutoResizes = true;
			this.AllowsCtrlReturnOnEdit = true;
			this.AllowsReturnOnEdit = false;
			this.AllowsTabOnEdit = false;
			this.AutoResizesOnEdit = true;
		}
		public override GoObject CopyObject(GoCopyDictionary env)
		{
			LabelDesigner labelDesigner = (LabelDesigner)base.CopyObject(env);
			// A copy starts detached from any model label, and InitializeFromModel does nothing
			// until Element is set.
			labelDesigner.m_Label = null;
			return labelDesigner;
		}
		public override void AddSelectionHandles(GoSelection sel, GoObject selectedObj)
		{
			bool flag = selectedObj == null;
			if (!flag)
			{
				this.RemoveSelectionHandles(sel);
				// The dashed pen is applied only when the handle object is a GoShape.
				IGoHandle goHandle = sel.CreateBoundingHandle(this, selectedObj);
				GoShape goShape = goHandle.GoObject as GoShape;
				bool flag2 = goShape != null;
				if (flag2)
				{
					Pen pen = new Pen(Color.DarkGray);
					pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
					pen.Width = 1f;
					goShape.Pen = pen;
				}
			}
		}
		public override IGoHandle CreateBoundingHandle()
		{
			SelectionHandle selectionHandle = new SelectionHandle();
			SizeF size = new SizeF(1f, 1f);
			RectangleF bounds = this.Bounds;
			// Adds one unit on each side, so a 100×20 label gets a 102×22 handle.
			bounds.Inflate(size.Width, size.Height);
			selectionHandle.Bounds = bounds;
			return selectionHandle;
		}
		public override bool OnSingleClick(GoInputEventArgs evt, GoView view)
		{
			// Reports the click as handled without doing anything else.
			return true;
		}
		public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)
		{
			bool flag = !this.CanEdit();
			bool result;
			if (flag)
			{
				result = false;
			}
			else
			{
				bool flag2 = !view.CanEditObjects();
				if (flag2)
				{
					result = false;
				}
				else
				{
					bool flag3 = evt.Shift || evt.Control;
					if (flag3)
					{
						result = false;
					}
					else
					{
						this.DoBeginEdit(view);
						result = true;
					}
				}
			}
			return result;
		}
		public virtual void InitializeFromModel()
		{
			bool flag = this.m_Label != null;
			if (flag)
			{
				this.Center = ScreenDPI.GetPointF(this.m_Label.GraphicalProperties.Center);
				this.Text = this.m_Label.Text;
			}
		}
		public virtual void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
		{
			bool flag = args.Name == "Text";
			if (flag)
			{
				this.Text = (string)args.Value;
				// After a text change, the size is remeasured with the current size as the
				// proposed bounds and the old center is restored, so the label grows or shrinks
				// around its center.
				bool flag2 = this.Text != null;
				if (flag2)
				{
					PointF center = this.Center;
					this.Size = TextRenderer.MeasureText(this.Text, this.Font, this.Size.ToSize(), TextFormatFlags.TextBoxControl);
					this.Center = center;
				}
			}
		}
		public PointF GetProjectedPointInContour(PointF point)
		{
			return new PointF(0f, 0f);
		}
		public virtual RectangleF GetMaxBounds()
		{
			return this.Bounds;
		}
	}
}
