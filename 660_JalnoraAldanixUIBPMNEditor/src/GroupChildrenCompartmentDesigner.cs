using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Types;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Northwoods.Go;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	/// <summary>
	/// Subgraph holding a group's children: a dash-dot rounded border, always kept at the back, and
	/// a label centred near the top edge. It cannot be selected itself; drops and drag snapping are
	/// handled here.
	/// </summary>
	[Serializable]
	public class GroupChildrenCompartmentDesigner : 
		GoSubGraphBase, 
		IDragDropTarget, 
		ICompositeElementCompartmentDesigner, 
		IGoDragSnapper,
		ITextShapeBoundsController
	{
		private GoShape m_Border;
		private TextShape m_Label;

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupChildrenCompartmentDesigner"/> class.
		/// </summary>
		public GroupChildrenCompartmentDesigner()
		{
			// Initializing makes LayoutChildren return early, so the label is not positioned
			// against half-built parts while they are being added.
			Initializing = true;
			Selectable = false;

			m_Border = new GoRoundedRectangle();
			Pen pen = new Pen(Color.Black, 2);
			pen.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
			m_Border.Pen = pen;
            m_Border.Selectable = false;
			// The 100x100 default is scaled for the screen DPI, so it is the logical size, not a
			// pixel count.
			m_Border.Size = ScreenDPI.GetSizeF(100, 100);
			this.Add(m_Border);

			m_Label = new TextShape()
				{
					BoundsController = this,
					Alignment = GoObject.TopCenter,//Top-Center
                    Deletable = false,
                    Selectable = false,
					Width = ScreenDPI.ScaleWidth(100),
					Wrapping = true,
					Clipping = true,
					Multiline = true
				};
			Add(m_Label);

			// Only Ctrl+Return adds a line break while editing; plain Return and Tab are not taken
			// as text.
			TextShape textShape = Label as TextShape;
			if (textShape != null)
			{
				textShape.AllowsCtrlReturnOnEdit = true;
				textShape.AllowsReturnOnEdit = false;
				textShape.AllowsTabOnEdit = false;
			}

			Initializing = false;

			// One explicit layout is needed because every layout triggered while Initializing was
			// on was skipped.
			LayoutChildren(null);
		}

        public GoShape Border
        {
            get { return m_Border; }
        }

		/// <summary>
		/// A null child means "add at the back". The new object goes after the border and any
		/// leading nested subgraphs, so the border stays behind everything and below the label.
		/// </summary>
		public override void InsertBefore(GoObject child, GoObject newobj)
		{
			//el border tiene que estar siempre al fondo y abajo del label.
			if (child == null)
			{
				GoObject lastBackground = null;
				foreach (GoObject obj in this)
				{
					if (obj != m_Border && !(obj is GoSubGraphBase))
						break;

					lastBackground = obj;
				}

				// If the first child is neither the border nor a subgraph, lastBackground stays
				// null.
				InsertAfter(lastBackground, newobj);
			}
			else
				base.InsertBefore(child, newobj);
		}

		public override void LayoutChildren(GoObject childchanged)
		{
			if (Initializing)
				return;

			//alineamos y dimensionamos label
			RectangleF bounds = m_Border != null ? m_Border.Bounds : Bounds;

			// The label takes half the border width and is centred. Example: a border at X=0,
			// width 200 gives a label of width 100 at X=50, 5 scaled units below the top.
			if (m_Label != null && !bounds.IsEmpty)
			{
				m_Label.Width = bounds.Width / 2;
				m_Label.Position = new PointF(bounds.X + (bounds.Width - m_Label.Width) / 2, bounds.Y + ScreenDPI.ScaleHeightF(5));
			}
		}

		public override GoObject CopyObject(GoCopyDictionary env)
		{
			// The base copy duplicates the children; env maps each original child to its copy, so
			// the copy's fields point at its own border and label and not at this instance's.
			GroupChildrenCompartmentDesigner copy = (GroupChildrenCompartmentDesigner) base.CopyObject(env);

			if (m_Border != null)
				copy.m_Border = (GoShape) env[m_Border];

			if (m_Label != null)
				copy.m_Label = (TextShape) env[m_Label];

			return copy;
		}

		#region IDragDropTarget Members

		/// <summary>
		/// Determines whether the point is in a drop area.
		/// </summary>
		/// <param name="point">The point.</param>
		/// <returns>
		///   <see langword="true"/> if the point is in a drop area; otherwise <see langword="false"/>.
		/// </returns>
		public bool IsInDropArea(PointF point)
		{
			return ContainsPoint(point);
		}

		/// <summary>
		/// Called when a drag and drop is over this instance.
		/// </summary>
		/// <param name="args">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
		/// <param name="view">The view.</param>
		/// <param name="external">if set to <see langword="true"/> the drop operation is outside of the active diagram; otherwise, <see langword="false"/>.</param>
		public void OnDragOver(DragEventArgs args, DiagramView view, bool external)
		{
		}

		/// <summary>
		/// Called when an external or internal drop is over this instance.
		/// </summary>
		/// <param name="args">The <see cref="System.Windows.Forms.DragEventArgs"/> instance containing the event data.</param>
		/// <param name="view">The view.</param>
		/// <param name="external">if set to <see langword="true"/> the drop operation is outside of the active diagram; otherwise, <see langword="false"/>.</param>
		public bool OnDropOver(DragEventArgs args, DiagramView view, bool external)
		{
			// For internal drags, objects already directly in this group, or inside it at any
			// depth, are skipped, so they are not added again.
			GoCollection coll = new GoCollection();

			if (external)
				coll.Add(view.DraggingObject);
			else
			{
				foreach (GoObject obj in view.Selection)
				{
					if (obj.Parent == this || IsChildOf(obj))
						continue;

					coll.Add(obj);
				}
			}
			GoDocument doc = Document;

			//cuando es interno se llama un StartTransaction externo para que todo se guarde junto en laACE
			//En cambio el AddToGroup llama un StartTransaction cuando es external, eso no funcionaria.
			if (doc != null)
				doc.StartTransaction();

			// Adding and positioning run in one transaction, so they are kept as a single change.
			AddCollection(coll, true);
			if (external)
			{
				// External drops are centred on the last mouse point. The model stores the bounds
				// downscaled from screen DPI, so they stay independent of the DPI.
				view.DraggingObject.Center = view.LastInput.DocPoint;
				IGraphicalElementDesigner designer = view.DraggingObject as IGraphicalElementDesigner;
				if (designer != null)
				{
					RectangleF rect = view.DraggingObject.Bounds;
					GraphicalProperties graphicalProperties = designer.Element.GraphicalProperties;
					graphicalProperties.Location = ScreenDPI.GetDownscaledPointF(rect.Location);
					graphicalProperties.Size = ScreenDPI.GetDownscaledSizeF(rect.Size);
				}
			}

			if (doc != null)
				//este no guarda la accion externamente
				doc.FinishTransaction("Add children to group");

			return true;
		}

		/// <summary>
		/// Called when a drag leaves a drop area after calling <see cref="Jalnora.Aldanix.Diagram.UI.IDragDropTarget.OnDragOver"/>.
		/// </summary>
		public void OnDragLeave()
		{
		}
		#endregion

		#region ICompositeElementCompartmentDesigner Members

		/// <summary>
		/// Gets a string that identifies this compartment in its composite element.
		/// </summary>
		/// <value>The id.</value>
		public string Id
		{
			get { return "ChildrenCompartment"; }
		}

		/// <summary>
		/// Gets the designer of the composite element containing this compartment.
		/// </summary>
		/// <value>The composite element designer.</value>
		public ICompositeElementDesigner CompositeElementDesigner
		{
			get { return Parent as ICompositeElementDesigner; }
		}

		/// <summary>
		/// Gets the designers of the elements this compartment contains.
		/// </summary>
		public IEnumerable<IGraphicalElementDesigner> GetElementDesigners()
		{
			foreach (GoObject child in this)
			{
				// The border is a shape and not an element, so it is never returned.
				if (child == m_Border)
					continue;

				IGraphicalElementDesigner designer = child as IGraphicalElementDesigner;
				if (designer != null)
					yield return designer;
			}
		}
		#endregion

		#region IGoDragSnapper Members

		/// <summary>
		/// Determines whether the point provided can be snapped for collision avoidance while dragging
		/// </summary>
		/// <param name="p">The point.</param>
		/// <param name="obj">The obj.</param>
		/// <param name="view">The view.</param>
		public bool CanSnapPoint(PointF p, GoObject obj, GoView view)
		{
			// Snapping is off while the group itself, or anything inside it, is part of the
			// selection.
			if (view.Selection.Cast<GoObject>().Any(IsChildOf))
				return false;

			// Snapping only happens for objects inside the group that are being dragged outside
			// its border; this keeps them inside.
			return obj.IsChildOf(this) && !m_Border.Bounds.Contains(p);
		}

		/// <summary>
		/// Determines whether every point on the line from the old location to the new location will cause CanSnapPoint to return true.
		/// </summary>
		public bool SnapOpaque
		{
			get { return true; }
		}

		public PointF SnapPoint(PointF point, GoObject obj, GoView view)
		{
			RectangleF rect = m_Border.Bounds;
			// A 5-unit inset keeps snapped points just inside the dashed border.
			rect.Inflate(-5, -5);

			if (point.X < rect.X)
				point.X = rect.X;
			else if (point.X > rect.Right)
				point.X = rect.Right;

			if (point.Y < rect.Y)
				point.Y = rect.Y;
			else if (point.Y > rect.Bottom)
				point.Y = rect.Bottom;

			// After clamping, the point moves to the nearest inset side. Example: with an inset
			// rect of 0..100 and the point (10,50), the left distance 10 is the smallest, so the
			// result is (0,50). Ties fall through to the right side.
			PointF insideTopSide = new PointF(point.X, rect.Y);
			PointF insideBottomSide = new PointF( point.X,  rect.Bottom);
			PointF insideLeftSide = new PointF( rect.X, point.Y );
			PointF insideRightSide = new PointF( rect.Right, point.Y );

			float dTop = Math.Abs(point.Y - insideTopSide.Y);
			float dBottom = Math.Abs(point.Y - insideBottomSide.Y);
			float dLeft = Math.Abs(point.X - insideLeftSide.X);
			float dRight = Math.Abs(point.X - insideRightSide.X);

			if (dTop < dBottom && dTop < dLeft && dTop < dRight)
				return insideTopSide;
			if (dBottom < dTop && dBottom < dLeft && dBottom < dRight)
				return insideBottomSide;
			if (dLeft < dTop && dLeft < dBottom && dLeft < dRight)
				return insideLeftSide;
			
			return insideRightSide;
		}

		#endregion

		#region ITextShapeBoundsController Members

		/// <summary>
		/// Gets the maximum bounds.
		/// </summary>
		public RectangleF GetMaxBounds()
		{
			// The label may grow to a fifth of the group's height, or keep its current height if
			// that is larger. An empty group returns empty bounds.
			RectangleF myBounds = Bounds;
			if (myBounds != RectangleF.Empty)
			{
				myBounds = new RectangleF(
					m_Label.Bounds.X,
					m_Label.Bounds.Y,
					m_Label.Bounds.Width,
					Math.Max(myBounds.Height/5, m_Label.Bounds.Height));
			}
			return myBounds;
		}

		#endregion
	}
}
