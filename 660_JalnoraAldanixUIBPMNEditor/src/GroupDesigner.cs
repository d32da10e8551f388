using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Northwoods.Go;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	/// <summary>
	/// Designer for groups.
	/// </summary>
	[Serializable]
	public class GroupDesigner : ArtifactDesigner, 
		ICompositeElementDesigner, 
		IGraphicalElementDesigner,
		IHollowObject
	{
		/// <summary>
		/// Owns the single "ChildrenCompartment" compartment. The group's bounds are that
		/// compartment's border bounds.
		/// </summary>
		private GroupChildrenCompartmentDesigner m_ChildrenCompartmentDesigner;

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupDesigner"/> class.
		/// </summary>
		public GroupDesigner()
			: this(new Group())
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GroupDesigner"/> class.
		/// </summary>
		/// <param name="group">The group.</param>
		public GroupDesigner(Group group)
			: base(group)
		{
			Initializing = true;

			Editable = true;

			m_ChildrenCompartmentDesigner = new GroupChildrenCompartmentDesigner();
			// A null child puts the compartment at the back, behind the group's own parts.
			InsertBefore(null, m_ChildrenCompartmentDesigner);

			Initializing = false;

			LayoutChildren(null);
		}

		#region Overrides of GoObject

		/// <summary>
		/// Picks the children first, walking from the front to the back, and nested subgraphs
		/// recursively. The group itself is added last, only when its background can be picked, and
		/// never beyond max results.
		/// </summary>
		public override IGoCollection PickObjects(PointF p, bool selectableOnly, IGoCollection coll, int max)
		{
			if (coll == null)
				coll = new GoCollection();

			if (coll.Count >= max)
				return coll;

			if (!Bounds.Contains(p))
				return coll;

			if (!CanView())
				return coll;

			foreach (GoObject obj in Backwards)
			{
				GoSubGraphBase subgraph = obj as GoSubGraphBase;
				if (subgraph != null)
					subgraph.PickObjects(p, selectableOnly, coll, max);
				else
				{
					GoObject found = obj.Pick(p, selectableOnly);
					if (found != null)
					{
						coll.Add(found);
						if (coll.Count >= max)
							return coll;
					}
				}
			}

			if (!PickableBackground || (selectableOnly && !CanSelect()))
				return coll;

			coll.Add(this);

			return coll;
		}

		#endregion

		public override void InitializeFromModel()
		{
			base.InitializeFromModel();
			UpdateText();
		}

		public override void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
		{
			base.UpdateFromModel(args);
			UpdateText();
		}

		public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)
		{
			if (!CanEdit())
				return false;

			if (!view.CanEditObjects())
				return false;

			// With Shift or Control pressed, editing has already started from elsewhere, so a
			// second BeginEdit is avoided.
			if (evt.Shift || evt.Control) //el mouse hook ya hizo un BeginEdit
				return false;

			DoBeginEdit(view);
			return true;
		}

		public override bool OnSingleClick(GoInputEventArgs evt, GoView view)
		{
			// Single clicks are never handled here, so they pass on to the objects underneath.
			return false;
		}

		public override GoObject CopyObject(GoCopyDictionary env)
		{
			GroupDesigner copy = (GroupDesigner)base.CopyObject(env);

			// The copy must point at its own copied compartment; sharing the original would tie
			// both groups to one child list.
			copy.m_ChildrenCompartmentDesigner = (GroupChildrenCompartmentDesigner)env[m_ChildrenCompartmentDesigner];

			return copy;
		}

		public override void DoResize(GoView view, RectangleF origRect, PointF newPoint, int whichHandle, GoInputState evttype, SizeF min, SizeF max)
		{
			RectangleF newRectangle =
				ComputeResize(origRect, newPoint, whichHandle, min, max, CanReshape() && view.CanReshapeObjects() && !view.LastInput.Shift);

			// A resize can never shrink the group below the union of its children plus the 4-unit
			// margin.
			RectangleF borderRect = ComputeBorder();
			if (borderRect != RectangleF.Empty)
				newRectangle = RectangleF.Union(newRectangle, borderRect);

			if (ResizesRealtime)
			{
				Bounds = newRectangle;
				return;
			}

			Rectangle viewRect = view.ConvertDocToView(newRectangle);
			// Without realtime resizing, an XOR outline is drawn while dragging and the bounds are
			// applied only when the drag finishes.
			view.DrawXorBox(viewRect, !(evttype == GoInputState.Finish));
			if (evttype == GoInputState.Finish)
				Bounds = newRectangle;
		}

		/// <summary>
		/// Computes the bounds.
		/// </summary>
		protected override RectangleF ComputeBounds()
		{
			if(m_ChildrenCompartmentDesigner != null)
				return m_ChildrenCompartmentDesigner.Border.Bounds;

			return base.ComputeBounds();
		}

		//Computes Border as the union of all designers bounds
		public RectangleF ComputeBorder()
		{
			// Returns Empty when there are no element designers, and the caller then leaves the
			// resize unclamped.
			RectangleF borderRect = RectangleF.Empty;

			bool firstTime = true;

			foreach (GoObject child in m_ChildrenCompartmentDesigner.GetElementDesigners())
			{
				if (firstTime)
				{
					firstTime = false;
					borderRect = child.Bounds;
					continue;
				}

				borderRect = RectangleF.Union(borderRect, child.Bounds);
			}

			if (!firstTime)
				borderRect.Inflate(4, 4);

			return borderRect;
		}

		private void UpdateText()
		{
			string elementName = ((Group)Element).ElementName;
			// A null name leaves the current text unchanged instead of clearing it.
			if (elementName != null)
				Text = elementName;
		}

		#region IHollowObject Members

		/// <summary>
		/// Determines whether the point provided is inside the hollow area of the object.
		/// </summary>
		/// <param name="point">The point.</param>
		/// <returns>
		///   <see langword="true"/> if the <see cref="IGraphicalElementDesigner"/> is in area.; otherwise, <see langword="false"/>.
		/// </returns>
		public bool IsInHollowArea(PointF point)
		{
			//ignora el texto (label)
			if (m_ChildrenCompartmentDesigner != null && m_ChildrenCompartmentDesigner.Label != null)
			{
				if(m_ChildrenCompartmentDesigner.Label.Bounds.Contains(point))
					return false;
			}

			// The inset of 18 (5*3+3) on each side leaves the edge band and the resize handles
			// pickable; only the inner area counts as hollow.
			RectangleF area = Bounds;
			//achicamos  el area para que el pick pasee, el cuadrado (5x5) en cada esquina que se usa para hacer el resize de la seleccion.
			area.Inflate(-(5 * 3 + 3), -(5 * 3 + 3));
			return area.Contains(point);
		}
		#endregion

		#region ICompositeElementDesigner Members

		/// <summary>
		/// Gets the compartments designers of this diagram element.
		/// </summary>
		public IEnumerable<ICompositeElementCompartmentDesigner> GetCompartmentsDesigners()
		{
			if (m_ChildrenCompartmentDesigner != null)
				yield return m_ChildrenCompartmentDesigner;
		}

		/// <summary>
		/// Gets the compartment designer with the specified id.
		/// </summary>
		/// <param name="id">The id.</param>
		public ICompositeElementCompartmentDesigner GetCompartmentDesignerById(string id)
		{
            // Must match GroupChildrenCompartmentDesigner.Id.
            if (id == "ChildrenCompartment")
				return m_ChildrenCompartmentDesigner;

			return null;
		}
		
		#endregion
	}
}
