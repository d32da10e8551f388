/*
 * Forms the body of an activity: a group whose background is a decorated rectangle with a top-left
 * image and a row of bottom images, and whose other children are intermediate event designers
 * attached to its border. LayoutChildren keeps each attached event at a position stored relative
 * to the background rectangle, so resizing the frame moves events in proportion, while moving an
 * event records its new relative position. Dropping selected or dragged event designers filters
 * them with GetAttachableDesigners, adds them in one document transaction and snaps each to the
 * nearest edge. A compensation image among the bottom images is shown when UpdateBottomImages
 * finds a compensation intermediate event linked to the parent activity.
 */
using Jalnora.Common.Helpers.GDI;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Jalnora.Aldanix.UI.BPMNEditor.Resources;
using Northwoods.Go;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[Serializable]
	public class ActivityEventsCompartmentDesigner : GoSubGraphBase, IGoDragSnapper, IDragDropTarget, ICompositeElementCompartmentDesigner
	{
		/// <summary>
		/// Drawn as an extra outline in Paint.
		/// </summary>
		private bool m_Highlight;

		/// <summary>
		/// Assigned by CreateBottomImages and remapped when copying.
		/// </summary>
		private BpmnResourceImage m_CompensationImage;

		/// <summary>
		/// Main visible shape; the Pen, Brush, image and RealBounds members pass through to it and
		/// do nothing or return null when it is absent.
		/// </summary>
		public DecoratedTextShape Background
		{
			get;
			private set;
		}

		protected GoImage TopLeftImage
		{
			get
			{
				if (this.Background == null)
				{
					return null;
				}
				return this.Background.TopLeftImage;
			}
			set
			{
				if (this.Background != null)
				{
					this.Background.TopLeftImage = value;
				}
			}
		}

		/// <summary>
		/// The getter iterates lazily, so it reads the Background at enumeration time and yields
		/// nothing when there is none.
		/// </summary>
		protected IEnumerable<GoImage> BottomImages
		{
			get
			{
				if (this.Background != null)
				{
					foreach (GoImage image in this.Background.BottomImages)
					{
						yield return image;
					}
				}
			}
			set
			{
				if (this.Background != null)
				{
					this.Background.BottomImages = value;
				}
			}
		}

		public ActivityDesigner ParentActivityDesigner
		{
			get
			{
				return base.Parent as ActivityDesigner;
			}
		}

		public System.Drawing.Pen Pen
		{
			get
			{
				if (this.Background == null)
				{
					return null;
				}
				return this.Background.Pen;
			}
			set
			{
				if (this.Background != null)
				{
					this.Background.Pen = value;
				}
			}
		}

		public Brush Brush
		{
			get
			{
				if (this.Background == null)
				{
					return null;
				}
				return this.Background.Brush;
			}
			set
			{
				if (this.Background != null)
				{
					this.Background.Brush = value;
				}
			}
		}

		/// <summary>
		/// Bounds of the background frame, which can differ from the group bounds because attached
		/// events sit on its edges and ComputeBounds unions all children.
		/// </summary>
		public System.Drawing.RectangleF RealBounds
		{
			get
			{
				if (this.Background == null)
				{
					return this.Bounds;
				}
				return this.Background.Bounds;
			}
			set
			{
				if (this.Background != null)
				{
					this.Background.Bounds = value;
					return;
				}
				this.Bounds = value;
			}
		}

		public bool Highlight
		{
			get
			{
				return this.m_Highlight;
			}
			set
			{
				this.m_Highlight = value;
				// Views are invalidated so Paint redraws or removes the highlight outline.
				base.InvalidateViews();
			}
		}

		public ActivityEventsCompartmentDesigner()
		{
			base.Initializing = true;
			this.Selectable = false;
			this.Background = this.CreateBackground();
			// CreateBottomImages is an iterator, so m_CompensationImage is only assigned once the
			// background enumerates that sequence; UpdateBottomImages reads the field.
			this.Background.TopLeftImage = this.CreateTopLeftImage();
			this.Background.BottomImages = this.CreateBottomImages();
			// The inner rounded rectangle is fixed in size and shape; resizing and reshaping go
			// through the DecoratedTextShape that holds it.
			RoundedRectangleShapeEx gObject = new RoundedRectangleShapeEx
			{
				Resizable = false,
				Reshapable = false
			};
			this.Background.Background = gObject;
			// The background can't be selected itself; ActivityDesigner returns it as its
			// SelectionObject.
			this.Background.Selectable = false;
			this.Background.Resizable = true;
			this.Background.Reshapable = true;
			base.InsertBefore(null, this.Background);
			if (this.Label is TextShape)
			{
				TextShape shape = this.Label as TextShape;
				// Ctrl+Return is accepted while editing the label text; plain Return and Tab are
				// not.
				shape.AllowsCtrlReturnOnEdit = true;
				shape.AllowsReturnOnEdit = false;
				shape.AllowsTabOnEdit = false;
			}
			base.Initializing = false;
			base.LayoutChildren(null);
		}

		public override void Paint(Graphics g, GoView view)
		{
			base.Paint(g, view);
			// The highlight is drawn only on screen, not while printing or exporting, and only
			// when the inner shape is a GoShape whose path can be traced.
			if (this.Highlight && view is DiagramView && !view.IsPrinting && !((DiagramView)view).IsExporting && this.Background != null && this.Background.Background is GoShape)
			{
				GoShape.DrawPath(g, view, DiagramView.HighlightPen, Brushes.Transparent, ((GoShape)this.Background.Background).MakePath());
			}
		}

		public override void LayoutChildren(GoObject childchanged)
		{
			// Layout is skipped during construction; the constructor calls it once at the end.
			if (base.Initializing)
			{
				return;
			}
			System.Drawing.RectangleF rectangleF = this.Bounds;
			if (this.Background != null)
			{
				rectangleF = this.Background.Bounds;
			}
			IntermediateEventDesigner intermediateEventDesigner;
			// A null child or a changed background means the frame moved or resized, so every
			// attached event is placed from its relative position: a frame at (100,50) sized
			// 200x80 with RelativePosition (1, 0.5) puts the event at (300, 90).
			if (childchanged == null || childchanged == this.Background)
			{
				foreach (GoObject current in this)
				{
					intermediateEventDesigner = (current as IntermediateEventDesigner);
					if (intermediateEventDesigner != null)
					{
						PointF relativePosition = intermediateEventDesigner.RelativePosition;
						intermediateEventDesigner.Location = new System.Drawing.PointF(rectangleF.X + rectangleF.Width * relativePosition.X, rectangleF.Y + rectangleF.Height * relativePosition.Y);
					}
				}
				return;
			}
			// Otherwise an event itself moved, and its location is stored as a fraction of the
			// frame: location (150,130) in that same frame gives (0.25, 1.0).
			intermediateEventDesigner = (childchanged as IntermediateEventDesigner);
			if (intermediateEventDesigner != null)
			{
				System.Drawing.PointF location = intermediateEventDesigner.Location;
				intermediateEventDesigner.RelativePosition = new System.Drawing.PointF((location.X - rectangleF.X) / rectangleF.Width, (location.Y - rectangleF.Y) / rectangleF.Height);
			}
		}

		public override GoObject CopyObject(GoCopyDictionary env)
		{
			ActivityEventsCompartmentDesigner activityEventsCompartmentDesigner = (ActivityEventsCompartmentDesigner)base.CopyObject(env);
			activityEventsCompartmentDesigner.Background = (DecoratedTextShape)env[this.Background];
			// Both the background and the compensation image are mapped to their clones so the
			// copy doesn't share the original's children.
			activityEventsCompartmentDesigner.m_CompensationImage = (BpmnResourceImage)env[this.m_CompensationImage];
			return activityEventsCompartmentDesigner;
		}

		protected override System.Drawing.RectangleF ComputeBounds()
		{
			// Bounds are the union of all children's bounds; with no children the current bounds
			// are kept.
			System.Drawing.RectangleF result = this.Bounds;
			bool flag = false;
			GoGroupEnumerator goGroupEnumerator = base.GetEnumerator();
			while (goGroupEnumerator.MoveNext())
			{
				System.Drawing.RectangleF bounds = goGroupEnumerator.Current.Bounds;
				if (!flag)
				{
					result = bounds;
					flag = true;
				}
				else
				{
					result = System.Drawing.RectangleF.Union(result, bounds);
				}
			}
			return result;
		}

		internal virtual void UpdatePen()
		{
		}

		internal virtual void UpdateBrush()
		{
		}

		internal virtual void UpdateTopImage()
		{
		}

		internal virtual void UpdateBottomImages()
		{
			// The compensation image is hidden unless a qualifying link is found, including when
			// there is no parent activity.
			ActivityDesigner parentActivityDesigner = this.ParentActivityDesigner;
			bool visible = false;
			if (parentActivityDesigner != null)
			{
				IEnumerator sourceLinks = (IEnumerator)parentActivityDesigner.SourceLinks;
				// The scan stops at the first link whose source is an intermediate event with a
				// Compensation trigger; links from other nodes leave the flag as it is.
				while (!visible && sourceLinks.MoveNext())
				{
					ConnectorDesigner connectorDesigner = sourceLinks.Current as ConnectorDesigner;
					if (connectorDesigner != null && connectorDesigner.ToNode == this.ParentActivityDesigner)
					{
						IntermediateEventDesigner intermediateEventDesigner = connectorDesigner.FromNode as IntermediateEventDesigner;
						if (intermediateEventDesigner != null)
						{
							visible = (intermediateEventDesigner.Event.Trigger == FlowEventTrigger.Compensation);
						}
					}
				}
			}
			this.m_CompensationImage.Visible = visible;
			// The bitmap is cleared whenever the image is hidden.
			this.m_CompensationImage.Image = (visible ? Images.Compensation2.GetHdpiScaledBitmap(true) : null);
		}

		internal virtual void UpdateText()
		{
		}

		protected virtual GoImage CreateTopLeftImage()
		{
			return new BpmnResourceImage();
		}

		/// <summary>
		/// Creates the compensation image hidden; it stays hidden until UpdateBottomImages decides
		/// otherwise.
		/// </summary>
		protected virtual IEnumerable<GoImage> CreateBottomImages()
		{
			this.m_CompensationImage = new BpmnResourceImage
			{
				Visible = false
			};
			yield return this.m_CompensationImage;
		}

		protected virtual DecoratedTextShape CreateBackground()
		{
			return new DecoratedTextShape();
		}

		protected void LayoutBottomImages()
		{
			if (this.Background != null)
			{
				this.Background.LayoutChildren(null);
			}
		}

		/// <summary>
		/// Keeps only intermediate event designers that catch rather than throw, have no incoming
		/// links and have a trigger other than None.
		/// </summary>
		private static IGoCollection GetAttachableDesigners(IGoCollection objs)
		{
			GoCollection goCollection = new GoCollection();
			System.Collections.IEnumerator enumerator = ((System.Collections.IEnumerable)objs).GetEnumerator();
			while (enumerator.MoveNext())
			{
				GoObject goObject = (GoObject)enumerator.Current;
				IntermediateEventDesigner intermediateEventDesigner = goObject as IntermediateEventDesigner;
				if (intermediateEventDesigner != null)
				{
					IntermediateEvent @event = intermediateEventDesigner.Event;
					if (!@event.IsThrow && @event.IncomingLinksCount == 0 && @event.Trigger != FlowEventTrigger.None)
					{
						goCollection.Add(goObject);
					}
				}
			}
			return goCollection;
		}

		public bool IsInDropArea(System.Drawing.PointF point)
		{
			// The drop area is the background frame, not the wider group bounds.
			return this.RealBounds.Contains(point);
		}

		public void OnDragOver(DragEventArgs args, DiagramView view, bool external)
		{
		}

		public bool OnDropOver(DragEventArgs args, DiagramView view, bool external)
		{
			// A hidden compartment refuses every drop.
			if (!this.Visible)
			{
				return false;
			}
			GoCollection goCollection = new GoCollection();
			// An internal drag takes the whole current selection; an external drop takes only the
			// object being dragged.
			if (!external)
			{
				System.Collections.IEnumerator enumerator = ((System.Collections.IEnumerable)view.Selection).GetEnumerator();
				while (enumerator.MoveNext())
				{
					GoObject goObject = (GoObject)enumerator.Current;
					goCollection.Add(goObject);
				}
			}
			else
			{
				goCollection.Add(view.DraggingObject);
			}
			// One transaction makes adding and snapping a single undoable "Attach Events" step;
			// without a document the objects are still added.
			GoDocument document = this.Document;
			if (document != null)
			{
				document.StartTransaction();
			}
			IGoCollection attachableDesigners = ActivityEventsCompartmentDesigner.GetAttachableDesigners(goCollection);
			this.AddCollection(attachableDesigners, false);
			System.Collections.IEnumerator enumerator2 = ((System.Collections.IEnumerable)attachableDesigners).GetEnumerator();
			while (enumerator2.MoveNext())
			{
				GoObject goObject2 = (GoObject)enumerator2.Current;
				// Each attached event is moved onto the nearest edge of the frame.
				goObject2.Location = this.SnapPoint(goObject2.Location, goObject2, view);
			}
			if (document != null)
			{
				document.FinishTransaction("Attach Events");
			}
			// Returns true whenever visible, even when no object passed the filter.
			return true;
		}

		public void OnDragLeave()
		{
		}

		public string Id
		{
			get
			{
				// Matches the id ActivityDesigner looks up in GetCompartmentDesignerById.
				return "Events";
			}
		}

		public ICompositeElementDesigner CompositeElementDesigner
		{
			get
			{
				return this.ParentActivityDesigner;
			}
		}

		/// <summary>
		/// Yields only children that implement IGraphicalElementDesigner.
		/// </summary>
		public IEnumerable<IGraphicalElementDesigner> GetElementDesigners()
		{
			GoGroupEnumerator goGroupEnumerator = base.GetEnumerator();
			while (goGroupEnumerator.MoveNext())
			{
				GoObject goObject = goGroupEnumerator.Current;
				if (goObject is IGraphicalElementDesigner)
				{
					yield return (IGraphicalElementDesigner)goObject;
				}
			}
		}

		/// <summary>
		/// Snapping is refused when the compartment has no background or when a selected object
		/// contains this compartment; otherwise only flow event designers already in this group
		/// snap.
		/// </summary>
		public virtual bool CanSnapPoint(System.Drawing.PointF p, GoObject obj, GoView view)
		{
			if (this.Background == null)
			{
				return false;
			}
			if (Enumerable.Any<GoObject>(Enumerable.Cast<GoObject>(view.Selection), (GoObject selObj) => this.IsChildOf(selObj)))
			{
				return false;
			}
			this.Background.Bounds.Inflate(10f, 10f);
			return obj is FlowEventDesigner && obj.IsChildOf(this);
		}

		/// <summary>
		/// True means this compartment's snapping takes over for the objects it accepts.
		/// </summary>
		public virtual bool SnapOpaque
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Clamps the point into the frame, then returns the point on the nearest edge; in a frame
		/// (0,0,100,50), point (30,10) is 10 from the top, 40 from the bottom, 30 from the left and
		/// 70 from the right, so it returns (30,0).
		/// </summary>
		public virtual System.Drawing.PointF SnapPoint(System.Drawing.PointF point, GoObject obj, GoView view)
		{
			System.Drawing.RectangleF rectangleF = (this.Background != null) ? this.Background.Bounds : this.Bounds;
			if (point.X < rectangleF.X)
			{
				point.X = rectangleF.X;
			}
			else if (point.X > rectangleF.Right)
			{
				point.X = rectangleF.Right;
			}
			if (point.Y < rectangleF.Y)
			{
				point.Y = rectangleF.Y;
			}
			else if (point.Y > rectangleF.Bottom)
			{
				point.Y = rectangleF.Bottom;
			}
			System.Drawing.PointF pt = new System.Drawing.PointF(point.X, rectangleF.Y);
			System.Drawing.PointF pt2 = new System.Drawing.PointF(point.X, rectangleF.Bottom);
			System.Drawing.PointF pt3 = new System.Drawing.PointF(rectangleF.X, point.Y);
			System.Drawing.PointF pt4 = new System.Drawing.PointF(rectangleF.Right, point.Y);
			float num = Math.Abs(point.Y - pt.Y);
			float num2 = Math.Abs(point.Y - pt2.Y);
			float num3 = Math.Abs(point.X - pt3.X);
			float num4 = Math.Abs(point.X - pt4.X);
			if (num < num2 && num < num3 && num < num4)
			{
				return pt;
			}
			if (num2 < num && num2 < num3 && num2 < num4)
			{
				return pt2;
			}
			if (num3 < num && num3 < num2 && num3 < num4)
			{
				return pt3;
			}
			// Strict comparisons send any tie, such as a point exactly at a corner, to this
			// right-edge case.
			return pt4;
		}
	}
}
