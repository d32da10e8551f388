/*
 * Provides the vertical swimlane shape of the BPMN editor as a Go group. The group holds a border,
 * a header strip, a compartment for loose elements and a compartment for lanes. LayoutChildren
 * keeps these parts aligned, taking as reference whichever of the border, the lanes compartment or
 * the group bounds changed. Insert and remove notifications from the lanes compartment make
 * exactly one of the two compartments visible and keep one resize handle for each lane except the
 * last. OnDragOver decides whether a drag is accepted and stores the result, which the following
 * OnDropOver reads. The snapper methods pull dragged children onto the edges of the children
 * compartment.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;
using Northwoods.Go;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[Serializable]
	public abstract class SwimLaneDesigner : BasicNodeDesigner, ICompositeElementDesigner, ICompositeElementCompartmentDesigner, IDragDropTarget, IHollowObject, IGoDragSnapper
	{
		/// <summary>
		/// Subhint values that OnObservedChanged treats as an object inserted into, or removed
		/// from, the observed lanes compartment.
		/// </summary>
		private const int InsertedObjectHint = 1051;
		private const int RemovedObjectHint = 1052;

		/// <summary>
		/// Set to Vertical in the constructor and never changed afterwards, so every orientation
		/// branch below takes its Vertical path.
		/// </summary>
		private readonly Orientation m_Orientation;

		private SwimLaneBorder m_Border;
		private SwimLaneHeader m_Header;
		private SwimLaneChildrenCompartmentDesigner m_ChildrenCompartment;
		private LanesCompartmentDesigner m_LanesCompartment;
		private float m_HeaderHeight;
		private bool m_AcceptsDrop;
		/// <summary>
		/// After each insert or remove notification, every lane except the last has exactly one
		/// entry here, and its handle is also a child of this group.
		/// </summary>
		private Dictionary<LaneDesigner, LaneHandle> m_LanesHandles; //Lane - Lane handle

		public SwimLaneDesigner(SwimLane swimLane)
			: this(swimLane, ScreenDPI.ScaleHeight(40))
		{
		}

		public SwimLaneDesigner(SwimLane swimLane, float headerHeight)
			: base(swimLane)
		{
			// While Initializing is true, LayoutChildren returns at once, so adding the parts
			// below does not run layout on a half-built group; the final LayoutChildren(null) then
			// places every part from the group bounds.
			Initializing = true;

			m_HeaderHeight = headerHeight;

			m_Orientation = Orientation.Vertical;

			m_Border = new SwimLaneBorder();
			m_Border.Selectable = false;
			m_Border.Reshapable = true;
			m_Border.Resizable = true;
			m_Border.AutoRescales = false;
			m_Border.ResizesRealtime = true;
			InsertBefore(null, m_Border);

			m_Header = new SwimLaneHeader(m_Orientation);
			m_Header.Selectable = false;
			// Only a starting size; LayoutChildren replaces it with a full-height strip
			// HeaderHeight wide.
			m_Header.Size = new SizeF(m_HeaderHeight, m_HeaderHeight);
			InsertBefore(null, m_Header);

			m_ChildrenCompartment = new SwimLaneChildrenCompartmentDesigner();
			InsertAfter(null, m_ChildrenCompartment);

			m_LanesCompartment = new LanesCompartmentDesigner();
			// Registering as observer routes the compartment's insert and remove notifications to
			// OnObservedChanged, which manages visibility and lane handles.
			m_LanesCompartment.AddObserver(this);
			// Hidden at first because there are no lanes yet; the children compartment shows
			// instead.
			m_LanesCompartment.Visible = false;
			InsertAfter(null, m_LanesCompartment);

			m_LanesHandles = new Dictionary<LaneDesigner, LaneHandle>();

			Initializing = false;
			LayoutChildren(null);
		}

		protected float HeaderHeight
		{
			get { return m_HeaderHeight; }
			set { m_HeaderHeight = value; }
		}

		public Orientation Orientation
		{
			get { return m_Orientation; }
		}

		protected SwimLaneChildrenCompartmentDesigner ChildrenCompartment
		{
			get { return m_ChildrenCompartment; }
		}

		#region Overrides

		public override RectangleF DesignerBounds
		{
			get
			{
				// The border's bounds stand for the designer, so callers resize the shape through
				// the border, and LayoutChildren then follows the border.
				return (m_Border != null ? m_Border.Bounds : Bounds);
			}
			set
			{
				if (m_Border != null)
					m_Border.Bounds = value;
				else
					Bounds = value;
			}
		}

		public override GoObject SelectionObject
		{
			get
			{
				// Returning the border makes the selection adornments follow the border rather
				// than the whole group.
				if (m_Border != null)
					return m_Border;
				else
					return base.SelectionObject;
			}
		}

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

		/// <summary>
		/// Runs inside one document transaction, so the change can be undone as a single step. When
		/// this is the first lane, it takes over every element designer from the children
		/// compartment and is sized to the lanes compartment. Its width is then matched to the
		/// children compartment, and it is put first when first is true, otherwise last.
		/// </summary>
		public void AddNewLane(bool first)
		{
			LaneDesigner lane = new LaneDesigner();

			Document.StartTransaction();

			if (m_LanesCompartment.Count == 0) //There was no lanes
			{
				GoCollection elementDesigners = new GoCollection();
				foreach (IGraphicalElementDesigner elementDesigner in m_ChildrenCompartment.GetElementDesigners())
				{
					elementDesigners.Add((GoObject)elementDesigner); //Add to the new lane children
				}
				lane.Size = m_LanesCompartment.Size;
				m_LanesCompartment.Add(lane);
				lane.m_ChildrenCompartment.AddCollection(elementDesigners, true);
			}

			if (m_Orientation == Orientation.Vertical)
				lane.Width = m_ChildrenCompartment.Width;
			else
				lane.Height = m_ChildrenCompartment.Height;

			if (first)
				m_LanesCompartment.InsertBefore(null, lane);
			else
				m_LanesCompartment.Add(lane);

			Document.FinishTransaction("AddNewLane");
		}

		/// <summary>
		/// Replaces the base behaviour only for a null child. The new object goes right after the
		/// leading run of border, header, lanes compartment and subgraphs. Example: for children
		/// [border, header, children compartment], the scan stops at the compartment, so the object
		/// lands after the header.
		/// </summary>
		public override void InsertBefore(GoObject child, GoObject newobj)
		{
			if (child == null)
			{
				//Add before borders and lanes made by group, but after subgroups
				GoObject position = null;
				GoGroupEnumerator enu = GetEnumerator();
				while (enu.MoveNext())
				{
					GoObject obj = enu.Current;
					if (obj != m_Border && obj != m_Header && obj != m_LanesCompartment && !(obj is GoSubGraphBase))
						break;
					position = obj;
				}
				InsertAfter(position, newobj);
			}
			else
				base.InsertBefore(child, newobj);
		}

		/// <summary>
		/// Exits early during construction or while parts are missing. Otherwise the header is
		/// always a strip HeaderHeight wide on the left, and the compartments share the remaining
		/// area.
		/// </summary>
		public override void LayoutChildren(GoObject childchanged)
		{
			if (Initializing || m_Header == null || m_Border == null || (m_ChildrenCompartment == null && m_LanesCompartment == null))
				return;

			// Border moved or resized. Example: border (0,0,400,200) with header 40 gives header
			// (0,0,40,200) and children compartment (40,0,360,200). The lanes compartment copies
			// that.
			if (childchanged == m_Border) //Graph has changed its size, so change header and children or lanes compartments
			{
				RectangleF borderBounds = m_Border.Bounds;

				if (m_Orientation == Orientation.Vertical)
				{
					RectangleF childBounds = new RectangleF(borderBounds.X + m_HeaderHeight, borderBounds.Y,
															borderBounds.Width - m_HeaderHeight, borderBounds.Height);
					m_ChildrenCompartment.Bounds = childBounds;
					m_Header.Bounds = new RectangleF(borderBounds.X, borderBounds.Y, m_HeaderHeight, borderBounds.Height);
				}
				else
				{
					m_Header.Bounds = new RectangleF(borderBounds.X, borderBounds.Y, m_HeaderHeight, borderBounds.Height);
					m_ChildrenCompartment.Bounds = new RectangleF(borderBounds.X, borderBounds.Y + m_HeaderHeight,
																borderBounds.Width, borderBounds.Height - m_HeaderHeight);
				}

				m_LanesCompartment.Bounds = m_ChildrenCompartment.Bounds;
			}
			else if (childchanged == m_LanesCompartment) //Lane compartment has changed its size, so change header and border
			{
				// Lanes moved or resized. The header is placed just left of the lanes, and the
				// border is rebuilt as the union of the header and the lanes, so the border
				// follows its contents.
				RectangleF lanesBounds = m_LanesCompartment.Bounds;

				m_Header.Bounds = (m_Orientation == Orientation.Vertical ? new RectangleF(lanesBounds.X - m_HeaderHeight, lanesBounds.Y, m_HeaderHeight, lanesBounds.Height) :
																			new RectangleF(lanesBounds.X, lanesBounds.Y - m_HeaderHeight, m_HeaderHeight, lanesBounds.Height));

				m_ChildrenCompartment.Bounds = m_LanesCompartment.Bounds;
				m_Border.Bounds = RectangleF.Union(m_Header.Bounds, lanesBounds);

				// Lane positions may have moved, so each handle is placed again on its lane's
				// edge.
				foreach (KeyValuePair<LaneDesigner, LaneHandle> kvp in m_LanesHandles)
				{
					//Lane bounds has changed, refresh handle
					SetLaneHandleBounds(kvp.Key, kvp.Value);
				}
			}
			else if (childchanged == null) //Swimlane bounds has changed, so change all
			{
				// A null child means the group bounds themselves changed. The border takes them,
				// and the header and compartments are split from them as in the border case.
				RectangleF myBounds = Bounds;

				m_Border.Bounds = myBounds;
				if (m_Orientation == Orientation.Vertical)
				{
					m_Header.Bounds = new RectangleF(myBounds.X, myBounds.Y, m_HeaderHeight, myBounds.Height);
					m_ChildrenCompartment.Bounds = new RectangleF(myBounds.X + m_HeaderHeight, myBounds.Y, myBounds.Width - m_HeaderHeight, myBounds.Height);
				}
				else
				{
					m_Header.Bounds = new RectangleF(myBounds.X, myBounds.Y, m_HeaderHeight, myBounds.Height);
					m_ChildrenCompartment.Bounds = new RectangleF(myBounds.X, myBounds.Y + m_HeaderHeight, myBounds.Width, myBounds.Height - m_HeaderHeight);
				}

				m_LanesCompartment.Bounds = m_ChildrenCompartment.Bounds;

				foreach (KeyValuePair<LaneDesigner, LaneHandle> kvp in m_LanesHandles)
				{
					//Swimlane bounds has changed, refresh handle
					SetLaneHandleBounds(kvp.Key, kvp.Value);
				}
			}
			else if (childchanged is LaneHandle)
			{
				// A handle's SelectedObject is the lane it resizes, so the handle is snapped back
				// onto that lane's edge.
				LaneHandle handle = (LaneHandle)childchanged;
				SetLaneHandleBounds((LaneDesigner)handle.SelectedObject, handle);
			}
			// The base layout runs for every case, including the ones that match none of the
			// branches above.
			base.LayoutChildren(childchanged);
		}

		protected override void OnObservedChanged(GoObject observed, int subhint, int oldI, object oldVal,
			RectangleF oldRect, int newI, object newVal, RectangleF newRect)
		{
			if (observed == m_LanesCompartment)
			{
				// Only inserts and removes in the lanes compartment matter; other changes of the
				// compartment are ignored.
				if (subhint == InsertedObjectHint || subhint == RemovedObjectHint)
				{
					int lanesCount = m_LanesCompartment.Count;

					// The two compartments are never shown together: lanes replace the
					// loose-element area as soon as one exists.
					m_LanesCompartment.Visible = (lanesCount > 0);
					m_ChildrenCompartment.Visible = (lanesCount == 0);

					if (lanesCount > 0)
					{
						// Creates missing handles. Example: for lanes A, B, C, only A and B get
						// handles, because the last lane has no following lane to push against.
						for (int i = 0; i < lanesCount - 1; i++) //Check_of_all_lanes_except_last
						{
							LaneDesigner laneDesigner = (LaneDesigner)m_LanesCompartment[i];
							if (!m_LanesHandles.ContainsKey(laneDesigner))
							{
								LaneHandle handle = new LaneHandle();
								handle.HandleID = GoObject.MiddleBottom;
								handle.SelectedObject = laneDesigner;

								m_LanesHandles[laneDesigner] = handle;
								InsertAfter(null, handle);
								LayoutChildren(handle);
							}
						}

						// A lane that was earlier in the list may now be last, for example after
						// the lane after it was removed, so its handle is dropped.
						LaneDesigner lastLaneDesigner = (LaneDesigner)m_LanesCompartment.Last;
						if (m_LanesHandles.ContainsKey(lastLaneDesigner))
						{
							m_LanesHandles[lastLaneDesigner].Remove(); //Remove from Parent
							m_LanesHandles.Remove(lastLaneDesigner);
						}
					}

					// oldVal is the removed lane. Removing a middle lane B from A, B, C leaves A
					// with its handle and C without one, and B's handle is removed here.
					if (subhint == RemovedObjectHint && m_LanesHandles.ContainsKey((LaneDesigner)oldVal))
					{
						m_LanesHandles[(LaneDesigner)oldVal].Remove(); //Remove from Parent
						m_LanesHandles.Remove((LaneDesigner)oldVal);
					}
				}
			}
		}

		#endregion

		#region Copy

		/// <summary>
		/// Points the copy's fields at the copied parts found in env, and rebinds each copied
		/// handle to the copied lane, so the copy does not refer to the original's objects.
		/// </summary>
		protected override void CopyChildren(GoGroup newgroup, GoCopyDictionary env)
		{
			base.CopyChildren(newgroup, env);
			SwimLaneDesigner copy = (SwimLaneDesigner)newgroup;
			copy.m_Border = (SwimLaneBorder)env[m_Border];
			copy.m_Header = (SwimLaneHeader)env[m_Header];
			copy.m_ChildrenCompartment = (SwimLaneChildrenCompartmentDesigner)env[m_ChildrenCompartment];
			copy.m_LanesCompartment = (LanesCompartmentDesigner)env[m_LanesCompartment];
			copy.m_LanesHandles = new Dictionary<LaneDesigner, LaneHandle>();
			foreach (KeyValuePair<LaneDesigner, LaneHandle> kvp in m_LanesHandles)
			{
				LaneDesigner lane = (LaneDesigner)env[kvp.Key];
				LaneHandle handle = (LaneHandle)env[kvp.Value];
				handle.SelectedObject = lane;
				copy.m_LanesHandles[lane] = handle;
			}
		}

		#endregion

		#region Paint

		/// <summary>
		/// Empty, so no highlight is drawn for the swimlane.
		/// </summary>
		protected override void PaintHighlight(Graphics g, GoView view)
		{
		}

		/// <summary>
		/// Empty, so children are not rescaled with the group; LayoutChildren positions them
		/// instead.
		/// </summary>
		protected override void RescaleChildren(RectangleF old)
		{
		}

		#endregion

		#region Lanes - Resize control

		/// <summary>
		/// Returns Empty when either compartment is missing. The first lane counts as a fresh lane
		/// of 4×HeaderHeight by 2×HeaderHeight. Each middle lane adds 4×HeaderHeight to the width
		/// and its current height. The last lane adds its own minimum height. Example, vertical,
		/// header 40, middle lane 100 high, last minimum 90: 160x80, then 320x180, then 320x270.
		/// </summary>
		internal SizeF ComputeMinSize()
		{
			SizeF minSize = SizeF.Empty;
			SizeF newLaneMinSize = new SizeF(m_HeaderHeight * 4, m_HeaderHeight * 2);
			if (m_ChildrenCompartment != null && m_LanesCompartment != null)
			{
				if (m_LanesCompartment.Count > 0)
				{
					for (int i = 0; i < m_LanesCompartment.Count; i++)
					{
						if (i == 0) //First lane
						{
							minSize = newLaneMinSize;
						}
						else if (i == m_LanesCompartment.Count - 1) //Last lane
						{
							if (m_Orientation == Orientation.Vertical)
								minSize = new SizeF(minSize.Width, //Lane width is a graph width
									minSize.Height + ((LaneDesigner)m_LanesCompartment[i]).ComputeMinSize().Height);
							else
								minSize = new SizeF(minSize.Width + ((LaneDesigner)m_LanesCompartment[i]).ComputeMinSize().Width, //Lane height is a graph height
									minSize.Height);
						}
						else //Middle lane
						{
							if (m_Orientation == Orientation.Vertical)
								minSize = SizeF.Add(minSize, //Lane width is a graph width
									new SizeF(newLaneMinSize.Width, m_LanesCompartment[i].Size.Height));
							else
								minSize = SizeF.Add(minSize, //Lane height is a graph height
									new SizeF(m_LanesCompartment[i].Size.Width, newLaneMinSize.Height));
						}
					}
				}
				else
				{
					// With no lanes, the minimum is a single fresh lane: 160x80 for a header of
					// 40.
					minSize = newLaneMinSize;
				}
			}
			return minSize;
		}

		/// <summary>
		/// Compute lanes region that encloses all its children
		/// </summary>
		internal RectangleF ComputeMinBorder()
		{
			RectangleF rect = RectangleF.Empty;
			if (m_ChildrenCompartment != null && m_LanesCompartment != null)
			{
				if (m_LanesCompartment.Count > 0)
				{
					// Lanes whose minimum border is Empty are skipped, except the first, whose
					// value starts the union.
					for (int i = 0; i < m_LanesCompartment.Count; i++)
					{
						if (i == 0) //First lane
						{
							rect = ((LaneDesigner)m_LanesCompartment[i]).ComputeMinBorder();
						}
						else if (i == m_LanesCompartment.Count - 1) //Last lane
						{
							RectangleF minBorder = ((LaneDesigner)m_LanesCompartment[i]).ComputeMinBorder();
							if (minBorder != RectangleF.Empty)
							{ //Fix size in Orientation direction
								if (rect != RectangleF.Empty)
									rect = RectangleF.Union(rect, minBorder);
								else
									rect = minBorder;
							}
						}
						else //Middle lane
						{
							RectangleF minBorder = ((LaneDesigner)m_LanesCompartment[i]).ComputeMinBorder();
							if (minBorder != RectangleF.Empty)
							{ //Fix bounds to laneBounds adjusting
								// A middle lane keeps its current extent along the stacking axis,
								// so resizing cannot shrink it; only its content limits the other
								// axis.
								RectangleF laneBounds = m_LanesCompartment[i].Bounds;
								if (m_Orientation == Orientation.Vertical)
								{
									minBorder = new RectangleF(minBorder.X, laneBounds.Y, minBorder.Width, laneBounds.Height);
								}
								else
								{
									minBorder = new RectangleF(laneBounds.X, minBorder.Y, laneBounds.Width, minBorder.Height);
								}
								if (rect != RectangleF.Empty)
									rect = RectangleF.Union(rect, minBorder);
								else
									rect = minBorder;
							}
						}
					}
				}
				else //No lanes, treat children as one lane
				{
					bool first = true;
					// The union of all element bounds, padded by 4 on each side. Example: elements
					// spanning (100,50,60,30) give (96,46,68,38).
					foreach (GoObject child in m_ChildrenCompartment.GetElementDesigners())
					{
						if (first)
						{
							first = false;
							rect = child.Bounds;
						}
						else
						{
							rect = RectangleF.Union(rect, child.Bounds);
						}
					}
					if (!first) //Some child was finded
					{
						rect.Inflate(4, 4);
					}
				}
			}
			// Grows the result leftward by the header so it covers the whole shape. The example
			// above becomes (56,46,108,38) with a header of 40.
			if (rect != RectangleF.Empty)
			{
				if (m_Orientation == Orientation.Vertical)
				{
					rect = new RectangleF(rect.X - m_HeaderHeight, rect.Y, rect.Width + m_HeaderHeight, rect.Height);
				}
				else
				{
					rect = new RectangleF(rect.X, rect.Y - m_HeaderHeight, rect.Width, rect.Height + m_HeaderHeight);
				}
			}
			return rect;
		}

		private void SetLaneHandleBounds(LaneDesigner designer, LaneHandle handle)
		{
			// The handle is an 8-unit strip centred on the lane's bottom edge. A lane ending at Y
			// 200 gets a handle from 196 to 204, across the full lane width.
			RectangleF designerBounds = designer.DesignerBounds;

			if (m_Orientation == Orientation.Vertical)
				handle.Bounds = new RectangleF(designerBounds.X, designerBounds.Bottom - 4, designerBounds.Width, 8); //Resizable bottom line of lane
			else //Orientation = Horizontal
				handle.Bounds = new RectangleF(designerBounds.Right - 4, designerBounds.Y, 8, designerBounds.Height); //Resizable right line of lane
		}

		#endregion

		#region Properties

		private void UpdateText()
		{
			// A null element name leaves the header text as it is.
			string newText = ((SwimLane)Element).ElementName;
			if ((newText != null) && m_Header != null)
			{
				m_Header.Text = newText;
			}
		}

		#endregion

		#region Drop

		public bool IsInDropArea(PointF point)
		{
			// The whole group area, header included, counts as a drop area.
			return ContainsPoint(point);
		}

		/// <summary>
		/// Stores its verdict in m_AcceptsDrop, so it must run before OnDropOver. An empty drag is
		/// accepted.
		/// </summary>
		public virtual void OnDragOver(DragEventArgs args, DiagramView view, bool external)
		{
			if (m_ChildrenCompartment == null || m_LanesCompartment == null)
			{
				m_AcceptsDrop = false;
				return;
			}
			else
			{
				m_AcceptsDrop = true;
				IEnumerator<GoObject> dragE = GetDraggingObjects(view, external).GetEnumerator();
				// With lanes present, the only thing accepted is a single lane that has no parent
				// or already sits in this lanes compartment, which allows reordering.
				if (m_LanesCompartment.Count > 0) //Lanes mode
				{
					//dragging selection can contain: one lane designer
					bool hasLane = false;
					while (m_AcceptsDrop && dragE.MoveNext())
					{
						if (hasLane || !(dragE.Current is LaneDesigner) ||
							(dragE.Current.Parent != null && dragE.Current.Parent != m_LanesCompartment))
							m_AcceptsDrop = false;
						else
							hasLane = true;
					}
				}
				else //ChildrenCompartment mode
				{
					//dragging selection can contain: one lane designer and an arbitrary of element designers
					bool hasLane = false;
					bool hasElement = false;
					while (m_AcceptsDrop && dragE.MoveNext())
					{
						if (dragE.Current is LaneDesigner)
						{
							if (hasElement || hasLane || dragE.Current.Parent != null)
								m_AcceptsDrop = false;
							else
								hasLane = true;
						}
						else
						{
							if (hasLane)
								m_AcceptsDrop = false;
							else
								hasElement = true;
						}
					}
				}
			}
			// args may be null; then only m_AcceptsDrop is updated.
			if (args != null)
				args.Effect = (m_AcceptsDrop ? DragDropEffects.Move : DragDropEffects.None);
		}

		public virtual bool OnDropOver(DragEventArgs args, DiagramView view, bool external)
		{
			if (!m_AcceptsDrop)
			{
				return false;
			}

			GoCollection selElementDesigners = new GoCollection();
			LaneDesigner designer = null;

			// If several lanes appear, the last one wins. Pools and labels are never moved into
			// the compartment.
			foreach (GoObject go in GetDraggingObjects(view, external))
			{
				if (go is LaneDesigner)
					designer = (LaneDesigner)go;
				else if (!(go is PoolDesigner) && !(go is LabelDesigner))
					selElementDesigners.Add(go);
			}

			Document.StartTransaction();

			if (designer != null)
			{
				// Lanes always go to the outermost enclosing swimlane, not to a nested one.
				SwimLaneDesigner topSwimLaneDesigner = GetTopSwimLaneDesigner();
				LanesCompartmentDesigner lanesCompartment = topSwimLaneDesigner.m_LanesCompartment;
				SwimLaneChildrenCompartmentDesigner childrenCompartment = topSwimLaneDesigner.m_ChildrenCompartment;

				if (lanesCompartment.Count == 0) //There are no lanes
				{
					GoCollection elementDesigners = new GoCollection();
					foreach (IGraphicalElementDesigner elementDesigner in childrenCompartment.GetElementDesigners())
					{
						elementDesigners.Add((GoObject)elementDesigner); //Add to the dropped lane children
					}
					designer.Size = lanesCompartment.Size;
					lanesCompartment.Add(designer);
					designer.m_ChildrenCompartment.AddCollection(elementDesigners, true);
				}
				else
				{
					//Drag lane to lanes mode, put lane 
					PointF docPoint = view.LastInput.DocPoint;
					RectangleF bounds2 = topSwimLaneDesigner.Bounds;

					if (m_Orientation == Orientation.Vertical)
					{
						designer.Width = childrenCompartment.Width;
						//Place dropped lane above or below 
						if (docPoint.Y < bounds2.Y + bounds2.Height / 2) //Place dropped lane above
							lanesCompartment.InsertBefore(null, designer);
						else //Place dropped lane below last lane
							lanesCompartment.Add(designer);
					}
					else //m_Orientation == Orientation.Horizontal
					{
						designer.Height = childrenCompartment.Height;
						//Place dropped lane left or right 
						if (docPoint.X < bounds2.X + bounds2.Width / 2) //Place dropped lane left
							lanesCompartment.InsertBefore(null, designer);
						else //Place dropped lane right
							lanesCompartment.Add(designer);
					}
				}
			}
			else
			{
				// Elements go into this swimlane's own children compartment, even when it is
				// nested.
				m_ChildrenCompartment.AddCollection(selElementDesigners, true);
			}

			Document.FinishTransaction("Add objects to swimlane");

			return true;
		}

		public virtual void OnDragLeave()
		{
		}

		protected IEnumerable<GoObject> GetDraggingObjects(DiagramView view, bool external)
		{
			// Internal drags take the view selection minus objects that are already direct
			// children of this group. External drags yield only the view's dragging object.
			if (!external)
			{
				foreach (GoObject obj in view.Selection)
				{
					if (obj.Parent != this) //Add not from swimlane
						yield return obj;
				}
			}
			else
				yield return view.DraggingObject;
		}

		#endregion

		protected SwimLaneDesigner GetTopSwimLaneDesigner()
		{
			// Walks every ancestor and keeps the outermost SwimLaneDesigner, or returns this when
			// there is none.
			SwimLaneDesigner designer = this;
			GoObject parent = Parent;
			while (parent != null)
			{
				if (parent is SwimLaneDesigner)
					designer = (SwimLaneDesigner)parent;
				parent = parent.Parent;
			}
			return designer;
		}

		public IEnumerable<ICompositeElementCompartmentDesigner> GetCompartmentsDesigners()
		{
			//Order is:
			//  1 - This designer (for connectors between lanes)
			//  2 - It's children compartment
			//  3 - It's lanes compartment
			yield return this;
			yield return m_ChildrenCompartment;
			yield return m_LanesCompartment;
		}

		public ICompositeElementCompartmentDesigner GetCompartmentDesignerById(string id)
		{
			// These ids match the Id values the compartments report; for this designer that is the
			// Id property below. Unknown ids give null.
			if (id == "InterLanesConnectors")
				return this;
			if (id == "Children")
				return m_ChildrenCompartment;
			if (id == "Lanes")
				return m_LanesCompartment;
			return null;
		}

		public virtual bool IsInHollowArea(PointF point)
		{
			RectangleF rect = RectangleF.Empty;
			// The active compartment, shrunk by 10 on each side, is hollow. Example:
			// (40,0,360,200) becomes (50,10,340,180), so points near an edge are not hollow.
			if (m_LanesCompartment != null && m_LanesCompartment.Count > 0)
			{
				rect = m_LanesCompartment.Bounds;
			}
			else if (m_ChildrenCompartment != null)
			{
				rect = m_ChildrenCompartment.Bounds;
			}
			if (rect != RectangleF.Empty)
			{
				return RectangleF.Inflate(rect, -10, -10).Contains(point);
			}
			return false;
		}

		#region IGoDragSnapper Members

		public bool CanSnapPoint(PointF p, GoObject obj, GoView view)
		{
            //Cannot drag a SwimLane into its subtree
            if (view.Selection.Cast<GoObject>().Any(selObj => IsChildOf(selObj)))
			{
				return false;
			}
			RectangleF rect = RectangleF.Inflate(m_ChildrenCompartment.Bounds, 10f, 10f);
			// Snaps only objects inside this group, and only when the point is outside the
			// children compartment but within 10 units of it.
			if (obj.IsChildOf(this) && !m_ChildrenCompartment.Bounds.Contains(p))
			{
				return rect.Contains(p);
			}
			return false;
		}

		public bool SnapOpaque
		{
			get { return true; }
		}

		public PointF SnapPoint(PointF point, GoObject obj, GoView view)
		{
			// Points of objects outside the children compartment are returned unchanged.
			if (!obj.IsChildOf(m_ChildrenCompartment))
			{
				return point;
			}
			RectangleF bounds = m_ChildrenCompartment.Bounds;
			bounds.Inflate(-5f, -5f);
			// First clamps the point into the compartment shrunk by 5, then moves it to the
			// nearest edge.
			if (point.X < bounds.X)
			{
				point.X = bounds.X;
			}
			else if (point.X > bounds.Right)
			{
				point.X = bounds.Right;
			}
			if (point.Y < bounds.Y)
			{
				point.Y = bounds.Y;
			}
			else if (point.Y > bounds.Bottom)
			{
				point.Y = bounds.Bottom;
			}
			PointF pointF = new PointF(point.X, bounds.Y);
			PointF pointF2 = new PointF(point.X, bounds.Bottom);
			PointF pointF3 = new PointF(bounds.X, point.Y);
			PointF pointF4 = new PointF(bounds.Right, point.Y);
			float num = Math.Abs(point.Y - pointF.Y);
			float num2 = Math.Abs(point.Y - pointF2.Y);
			float num3 = Math.Abs(point.X - pointF3.X);
			float num4 = Math.Abs(point.X - pointF4.X);
			// Example, bounds (45,5,350,190): the point (60,100) is 95 from the top and bottom, 15
			// from the left and 335 from the right, so it becomes (45,100). A tie with no strict
			// minimum falls through to the right edge.
			if ((num < num2) && (num < num3) && (num < num4))
			{
				return pointF;
			}
			if ((num2 < num) && (num2 < num3) && (num2 < num4))
			{
				return pointF2;
			}
			if ((num3 < num) && (num3 < num2) && (num3 < num4))
			{
				return pointF3;
			}
			return pointF4;
		}

		#endregion

		public string Id
		{
			// The id that GetCompartmentDesignerById maps back to this designer.
			get { return "InterLanesConnectors"; }
		}

		public ICompositeElementDesigner CompositeElementDesigner
		{
			get { return this; }
		}

		public IEnumerable<IGraphicalElementDesigner> GetElementDesigners()
		{
			// As a compartment, this group offers only its direct ConnectorDesigner children,
			// which are the connectors between lanes.
			foreach (GoObject go in this)
			{
				if (go is ConnectorDesigner)
					yield return (ConnectorDesigner)go;
			}
		}
	}
}
