/*
 * Designer pieces for subprocess and swim-lane shapes in a Northwoods Go diagram. The
 * embedded-subprocess compartment is a label-less, handle-less subgraph whose bounds are held by a
 * single border rectangle; it keeps that border ahead of new children and snaps points onto the
 * border's inner edge. The events compartment fills pen, brush, text and a loop marker from the
 * owning SubProcess's properties, falling back to fixed defaults. It adds a plus image whose
 * clicks travel up the parent chain to the nearest ReusableSubProcessDesigner. A swim-lane
 * compartment and a lane handle round out the editing parts.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Northwoods.Go;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Aldanix.UI.BPMNEditor.Resources;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[Serializable]
	public class EmbeddedSubProcessChildrenCompartmentDesigner : SubGraphShape, ICompositeElementCompartmentDesigner
	{
		/// <summary>
		/// The group's bounds are stored in this border: ComputeBounds reads them from it and
		/// RescaleChildren writes them to it. The null checks cover calls made before the
		/// constructor assigns it.
		/// </summary>
		private EmbeddedSubProcessChildrenDragDropTarget m_Border;

		public EmbeddedSubProcessChildrenCompartmentDesigner()
		{
			// The border is added while Initializing is set, and LayoutChildren then runs once
			// after the flag is cleared.
			Initializing = true;

			Editable = false;
			BackgroundColor = Color.Transparent;
			Opacity = 0;

			m_Border = new EmbeddedSubProcessChildrenDragDropTarget();
			m_Border.Brush = Brushes.White;
			m_Border.Pen = Pens.DarkGray;
			m_Border.AutoRescales = true;
			m_Border.Reshapable = true;
			m_Border.Resizable = true;
			m_Border.Selectable = false;
			
			InsertBefore(null, m_Border);

			Initializing = false;

			LayoutChildren(null);
		}

		/// <summary>
		/// With a null child, scans the children from the start over the leading run of the border
		/// and nested GoSubGraphBase objects, and inserts newobj after the last of them. Example:
		/// children [border, subgraph, task] give insertAfter = subgraph, so the new object lands
		/// between subgraph and task. In an empty group insertAfter stays null. A non-null child
		/// uses the base behaviour.
		/// </summary>
		public override void InsertBefore(Northwoods.Go.GoObject child, Northwoods.Go.GoObject newobj)
		{
			if (child == null)
			{
				GoObject insertAfter = null;
				foreach (GoObject go in this)
				{
					if (go != m_Border && !(go is GoSubGraphBase))
					{
						break;
					}
					insertAfter = go;
				}
				InsertAfter(insertAfter, newobj);
			}
			else
				base.InsertBefore(child, newobj);
		}

		// We don't want a compartment title 
		protected override GoSubGraphHandle CreateHandle()
		{
			return null;
		}

		// We don't want a compartment title 
		protected override GoText CreateLabel()
		{
			return null;
		}

		/// <summary>
		/// env maps each original to its copy, so the copy's m_Border points to its own copied
		/// border and not to the source's.
		/// </summary>
		protected override void CopyChildren(GoGroup newgroup, GoCopyDictionary env)
		{
			base.CopyChildren(newgroup, env);
			EmbeddedSubProcessChildrenCompartmentDesigner other = (EmbeddedSubProcessChildrenCompartmentDesigner)newgroup;
			other.m_Border = (EmbeddedSubProcessChildrenDragDropTarget)env[m_Border];
		}

		/// <summary>
		/// prevRect is ignored; the border simply takes the group's new Bounds, so group and border
		/// always share one rectangle.
		/// </summary>
		protected override void RescaleChildren(System.Drawing.RectangleF prevRect)
		{
			if (m_Border != null)
			{
				m_Border.Bounds = Bounds;
			}
		}

		protected override System.Drawing.RectangleF ComputeBounds()
		{
			if (m_Border != null)
			{
				return m_Border.Bounds;
			}

			return base.ComputeBounds();
		}

		protected override void SaveChildBounds(GoObject child, RectangleF sgrect)
		{
			// Ignore save bounds, we will just compute them according to the parent's bounds
		}

		/// <summary>
		/// Only visibility and printability change; no positions are stored or moved, since
		/// SaveChildBounds records nothing.
		/// </summary>
		protected override void CollapseChild(GoObject child, RectangleF sgrect)
		{
			if (child != this.Handle && child != this.Label && child != this.Port &&
				child != this.CollapsedObject)
			{
				child.Visible = false;
				child.Printable = false;
			}
		}

		/// <summary>
		/// Every child except CollapsedObject is shown again at its current position.
		/// </summary>
		protected override void ExpandChild(GoObject child, PointF hpos)
		{
			if (child != this.CollapsedObject)
			{
				child.Visible = true;
				child.Printable = true;
			}
		}

		#region ICompositeElementCompartmentDesigner Members

		public string Id
		{
			get { return "Children"; }
		}

		internal RectangleF BorderBounds
		{
			get { return m_Border.Bounds; }
		}

		/// <summary>
		/// Null when the parent is not an EmbeddedSubProcessDesigner.
		/// </summary>
		public ICompositeElementDesigner CompositeElementDesigner
		{
			get { return Parent as EmbeddedSubProcessDesigner; }
		}

		/// <summary>
		/// Lazily yields only the direct children that implement IGraphicalElementDesigner.
		/// </summary>
		public IEnumerable<IGraphicalElementDesigner> GetElementDesigners()
		{
			foreach (GoObject child in this)
			{
				if (child is IGraphicalElementDesigner)
					yield return (IGraphicalElementDesigner)child;
			}
		}

		#endregion


		#region ISnappableCompositeElementCompartmentDesigner Members

		// do not allow snapping on points contained in m_border 
		public bool CanSnapPoint(PointF p, GoObject obj, GoView view)
		{
			// No snapping while any selected object belongs to this compartment, so its own
			// contents are never snapped while they are being dragged.
			if (view.Selection.Cast<GoObject>().Any(this.IsChildOf))
				return false;

			if (obj.IsChildOf(this))
			{
				return !m_Border.Bounds.Contains(p);
			}

			return false;
		}

		public bool SnapOpaque
		{
			get { return true; }
		}

		/// <summary>
		/// Clamps the point into the border inset by 5 on every side, then moves it onto the
		/// nearest edge of that inset rectangle. Example: border (0,0,100,60) gives snaprect X
		/// 5..95, Y 5..55. Point (120,30) clamps to (95,30); the distances are top 25, bottom 25,
		/// left 90, right 0, so it returns (95,30). Point (50,8) has top distance 3, so it returns
		/// (50,5). When no edge is strictly closest, the right edge is returned.
		/// </summary>
		public PointF SnapPoint(PointF point, GoObject obj, GoView view)
		{
			RectangleF snaprect = m_Border.Bounds;
			snaprect.Inflate(-5, -5);

			if (point.X < snaprect.X)
			{
				point.X = snaprect.X;
			}
			else if (point.X > snaprect.Right)
			{
				point.X = snaprect.Right;
			}

			if (point.Y < snaprect.Y)
			{
				point.Y = snaprect.Y;
			}
			else if (point.Y > snaprect.Bottom)
			{
				point.Y = snaprect.Bottom;
			}

			PointF dTop = new PointF(point.X, snaprect.Y);
			PointF dBottom = new PointF(point.X, snaprect.Bottom);
			PointF dLeft = new PointF(snaprect.X, point.Y);
			PointF dRight = new PointF(snaprect.Right, point.Y);

			float topDiff = Math.Abs(point.Y - dTop.Y);
			float bottomDiff = Math.Abs(point.Y - dBottom.Y);
			float leftDiff = Math.Abs(point.X - dLeft.X);
			float rightDiff = Math.Abs(point.X - dRight.X);

			if (topDiff < bottomDiff && topDiff < leftDiff && topDiff < rightDiff)
				return dTop;
			if (bottomDiff < topDiff && bottomDiff < leftDiff && bottomDiff < rightDiff)
				return dBottom;
			if (leftDiff < topDiff && leftDiff < bottomDiff && leftDiff < rightDiff)
				return dLeft;

			return dRight;
		}

		#endregion
	}

	[Serializable]
	public class SubProcessEventsCompartmentDesigner : ActivityEventsCompartmentDesigner
	{
		/// <summary>
		/// Both images are created only while CreateBottomImages is enumerated, so that must happen
		/// before UpdateBottomImages touches m_LoopImage.
		/// </summary>
		private GoImage m_LoopImage;
		private GoImage m_PlusImage;

		public GoImage PlusImage
		{
			get { return m_PlusImage; }
		}

		/// <summary>
		/// Null unless the parent activity designer is a ReusableSubProcessDesigner.
		/// </summary>
		private SubProcess SubProcess
		{
			get { return ParentActivityDesigner is ReusableSubProcessDesigner ? ((ReusableSubProcessDesigner)ParentActivityDesigner).SubProcess : null; }
		}

		internal override void UpdateTopImage()
		{
			TopLeftImage.Image = GdiHelper.GetHdpiScaledBitmap(Resources.Images.SubProcessReusable, true) as Image;
		}

		internal override void UpdateBottomImages()
		{
			base.UpdateBottomImages();
			// "N" hides the loop image, "S" shows the loop image and "M" shows the
			// multiple-instance image. Any other value leaves the image as it was. The background
			// is then laid out again so the change in visibility is taken into account.
			string loopType = SubProcess.GetPropertyValue<string>("PWFTaskLopType");
			if (loopType == "N")
			{
				m_LoopImage.Visible = false;
			}
			else if (loopType == "S")
			{
				m_LoopImage.Visible = true;
				m_LoopImage.Image = GdiHelper.GetHdpiScaledBitmap(Resources.Images.Loop, true) as Image;
			}
			else if (loopType == "M")
			{
				m_LoopImage.Visible = true;
				m_LoopImage.Image = GdiHelper.GetHdpiScaledBitmap(Resources.Images.MultipleInstance, true) as Image;
			}
			Background.LayoutChildren(null);
		}

		internal override void UpdatePen()
		{
			if (SubProcess != null)
			{
				GraphicalProperties gp = new GraphicalProperties();
				GraphicalProperties activityGP = SubProcess.GraphicalProperties;
				// Each pen property that is still at its default on the activity falls back to a
				// fixed value: solid style, width 1 and a fixed colour.
				gp.BorderStyle = activityGP.IsPropertyDefault("BorderStyle") ? DashStyle.Solid : activityGP.BorderStyle;
				gp.BorderWidth = activityGP.IsPropertyDefault("BorderWidth") ? 1 : activityGP.BorderWidth;
				gp.BorderColor = activityGP.IsPropertyDefault("BorderColor") ? Color.FromArgb(255, 200, 45, 17) : activityGP.BorderColor;
				this.Pen = PaintHelper.CreatePen(gp);

				if (Background.Background is RoundedRectangleShapeEx)
				{
					((RoundedRectangleShapeEx)Background.Background).DoubleBorder = SubProcess.GetPropertyValue<bool>("PWFTaskPrcIsTrn");
				}
			}
		}

		internal override void UpdateBrush()
		{
			if (SubProcess != null)
			{
				GraphicalProperties gp = new GraphicalProperties();
				GraphicalProperties activityGP = SubProcess.GraphicalProperties;
				// RealBounds gives the brush the shape's area, so a gradient spans the whole
				// shape. The defaults are a gradient from white to a fixed colour.
				gp.Bounds = RealBounds;
				gp.FillStyle = activityGP.IsPropertyDefault("FillStyle") ? FillStyle.Gradient : activityGP.FillStyle;
				gp.BackColor = activityGP.IsPropertyDefault("BackColor") ? Color.White : activityGP.BackColor;
				gp.BackColor2 = activityGP.IsPropertyDefault("BackColor2") ? Color.FromArgb(255, 243, 133, 114) : activityGP.BackColor2;

				this.Brush = PaintHelper.CreateBrush(gp);
			}
		}

		internal override void UpdateText()
		{
			if (SubProcess != null)
			{
				// A null name leaves the current Text in place.
				string text = SubProcess.Name;
				if (text != null)
				{
					Text = text;
				}
			}
		}

		protected override void CopyChildren(GoGroup newgroup, GoCopyDictionary env)
		{
			base.CopyChildren(newgroup, env);
			SubProcessEventsCompartmentDesigner other = (SubProcessEventsCompartmentDesigner)newgroup;
			other.m_LoopImage = (GoImage)env[m_LoopImage];
			other.m_PlusImage = (GoImage)env[m_PlusImage];
		}

		protected override GoImage CreateTopLeftImage()
		{
			return new BpmnResourceImage();
		}

		/// <summary>
		/// The base images come first, then the hidden loop image, then the plus image. Each field
		/// is assigned only when the iteration reaches it.
		/// </summary>
		protected override IEnumerable<GoImage> CreateBottomImages()
		{
			foreach (GoImage image in base.CreateBottomImages())
			{
				yield return image;
			}

			m_LoopImage = new BpmnResourceImage();
			m_LoopImage.Name = "";
			m_LoopImage.Visible = false;
			yield return m_LoopImage;

			m_PlusImage = new ClickableBpmnResourceImage();
			m_PlusImage.Image = GdiHelper.GetHdpiScaledBitmap(Resources.Images.SubProcessPlus, true) as Image;
			yield return m_PlusImage;
		}
	}

	[Serializable]
	class ClickableBpmnResourceImage : BpmnResourceImage
	{
		/// <summary>
		/// Walks up the Parent chain to the nearest ReusableSubProcessDesigner and forwards the
		/// click to it. It returns false when there is none, so the click is left unhandled.
		/// </summary>
		public override bool OnSingleClick(GoInputEventArgs evt, GoView view)
		{
			ReusableSubProcessDesigner designer = null;
			GoGroup parent = Parent;
			while (parent != null && designer == null)
			{
				if (parent is ReusableSubProcessDesigner)
				{
					designer = (ReusableSubProcessDesigner)parent;
				}
				else
				{
					parent = parent.Parent;
				}
			}
			return designer != null ? designer.OnPlusImageClick(evt, view) : false;
		}
	}

	/// <summary>
	/// ComputeBounds returns the current Bounds instead of deriving them from the children.
	/// </summary>
	[Serializable]
	public class SwimLaneChildrenCompartmentDesigner : GoSubGraphBase, ICompositeElementCompartmentDesigner
	{
		#region ICompositeElementCompartmentDesigner Members

		public string Id
		{
			get { return "Children"; }
		}

		public ICompositeElementDesigner CompositeElementDesigner
		{
			get
			{
				return Parent as ICompositeElementDesigner;
			}
		}

		public IEnumerable<IGraphicalElementDesigner> GetElementDesigners()
		{
			foreach(GoObject child in this)
			{
				if (child is IGraphicalElementDesigner)
					yield return (IGraphicalElementDesigner)child;
			}
		}

		#endregion

		protected override RectangleF ComputeBounds()
		{
			return this.Bounds;
		}
	}

	/// <summary>
	/// A handle that is itself its GoObject; HandledObject is the selected object's
	/// SelectionObject, or null when nothing is selected.
	/// </summary>
	[Serializable]
	public class LaneHandle : GoObject, IGoHandle
	{
		/// <summary>
		/// Handle ids are matched as exact values in GetCursorName, not tested as bit masks.
		/// </summary>
		private const int HandleNone = 0;
		private const int HandleMove = 1;
		private const int HandleTopLeft = 2;
		private const int HandleTopRight = 4;
		private const int HandleBottomRight = 8;
		private const int HandleBottomLeft = 16;
		private const int HandleTopCenter = 32;
		private const int HandleMiddleRight = 64;
		private const int HandleBottomCenter = 128;
		private const int HandleMiddleLeft = 256;
		private const int HandleExpandCollapse = 1024;
		private const int HandleExpandCollapseAlternate = 1025;

		private int m_HandleId;
		private GoObject m_SelectedObject;

		#region IGoHandle Members

		public GoObject GoObject
		{
			get { return this; }
		}

		public int HandleID
		{
			get
			{
				return m_HandleId;
			}
			set
			{
				m_HandleId = value;
			}
		}

		public GoObject HandledObject
		{
			get
			{
				return SelectedObject != null ? SelectedObject.SelectionObject : null;
			}
		}

		public GoObject SelectedObject
		{
			get
			{
				return m_SelectedObject;
			}
			set
			{
				m_SelectedObject = value;
			}
		}

		#endregion

		/// <summary>
		/// HandleNone yields a null cursor name, and any id not listed falls back to "move".
		/// </summary>
		public override string GetCursorName(GoView view)
		{
			switch (m_HandleId)
			{
				case HandleNone:
					return null;
				case HandleMove:
					return "move";
				case HandleTopLeft:
					return "nw-resize";
				case HandleTopRight:
					return "ne-resize";
				case HandleBottomRight:
					return "se-resize";
				case HandleBottomLeft:
					return "sw-resize";
				case HandleTopCenter:
					return "n-resize";
				case HandleMiddleRight:
					return "e-resize";
				case HandleBottomCenter:
					return "s-resize";
				case HandleMiddleLeft:
					return "w-resize";
				case HandleExpandCollapse:
				case HandleExpandCollapseAlternate:
					return "hand";
				default:
					return "move";
			}
		}
	}
}
