/*
 * Draws an embedded sub-process as a shape that can switch between a small collapsed box and an
 * expanded frame holding its child elements in a children compartment. Toggle swaps the current
 * size with SavedSize, flips the compartment, shifts nearby diagram objects by the size difference
 * and grows enclosing nodes to fit. SavedSize and IsExpanded record their changes through Changed,
 * and ChangeValue replays them on undo and redo. The Initializing flag stops LayoutChildren from
 * running while the constructor or InitializeFromModel builds the shape, and each of those calls
 * LayoutChildren itself at the end.
 */
namespace Jalnora.Aldanix.UI.BPMNEditor
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Drawing;


	using Northwoods.Go;
	using Jalnora.Common;
	using Jalnora.Aldanix.Diagram.UI;
	using Jalnora.Aldanix.Diagram;
	using Jalnora.Common.Collections;
	using Jalnora.Common.Helpers;
	using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;

	/// <summary> Designer of an embedded sub-process</summary>
	[Serializable]
	public class EmbeddedSubProcessDesigner : ReusableSubProcessDesigner, Jalnora.Aldanix.Diagram.UI.IHollowObject
	{
		#region Child
		/// <summary>
		/// Change hints passed to Changed by the SavedSize and IsExpanded setters; ChangeValue
		/// matches on them to restore the values on undo or redo.
		/// </summary>
		public const int ChangedSavedSize = 10200;
		public const int ChangedIsExpanded = 10201;

		private EmbeddedSubProcessChildrenCompartmentDesigner m_ChildrenCompartment;
		/// <summary>
		/// Size the shape takes on its next Toggle; it starts as a DPI-scaled 130 by 50.
		/// </summary>
		private SizeF m_SavedSize = GDI.ScreenDPI.GetSizeF(130, 50);
		private bool m_IsExpanded;

		#endregion

		#region Constructors
		/// <summary>
		/// Default Constructor
		/// </summary>
		public EmbeddedSubProcessDesigner() : this(new SubProcess())
		{
			SubProcess.SubProcessType = Jalnora.Aldanix.Common.Properties.SubProcess.Type_Enum.Embedded;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name = "subprocess">The underlying model object</param>
		public EmbeddedSubProcessDesigner(SubProcess subprocess): base(subprocess)
		{
			// While set, LayoutChildren returns at once, so inserting and expanding the
			// compartment does not lay out a half-built group.
			Initializing = true;
			
			m_ChildrenCompartment = new EmbeddedSubProcessChildrenCompartmentDesigner();
			m_ChildrenCompartment.Selectable = false;
			InsertAfter(EventsCompartmentDesigner, m_ChildrenCompartment); // Permite eventos de borde
			m_ChildrenCompartment.Expand();
			// Sets the field rather than the property, so building the shape records no IsExpanded
			// change for undo.
			m_IsExpanded = true;

			Initializing = false;
			this.LayoutChildren(null);
		}

		/// <summary>
		/// Gap between the shape's border and its children compartment. LayoutChildren and
		/// ComputeMinExpandedBounds use it on each side, and ComputeBorder adds 5 more to it.
		/// </summary>
		static internal SizeF MARGIN = GDI.ScreenDPI.GetSizeF(12,20);
		#endregion

		#region Overrides

		public EmbeddedSubProcessChildrenCompartmentDesigner ChildrenCompartmentDesigner
		{
			get
			{
				return m_ChildrenCompartment;
			}
		}

		internal SizeF SavedSize
		{
			get
			{
				return m_SavedSize;
			}
			set
			{
				SizeF old = m_SavedSize;
				// Equal values return early, so no undo record is made for a no-op.
				if(old.Equals(value)) return;
				
				m_SavedSize = value;
				this.Changed(ChangedSavedSize, 0, old, NullRect, 0, value, NullRect);
			}
		}
		
		/// <summary>
		/// Compute the non-null area by using the opened children compartment
		/// </summary>
		/// <returns></returns>
		public RectangleF ComputeBorder()
		{
			// Stays RectangleF.Empty when the compartment is collapsed or has no element
			// designers.
			RectangleF border = RectangleF.Empty;
			bool first = true;
			if(m_ChildrenCompartment != null && m_ChildrenCompartment.IsExpanded)
			{
				foreach (IGraphicalElementDesigner designer in m_ChildrenCompartment.GetElementDesigners())
				{
					if(first)
					{
						first = false;
						border = designer.DesignerObject.Bounds;
						continue;
					}
					border = RectangleF.Union(border, designer.DesignerObject.Bounds);
				}
			}
			if(!first)
			{
				// Pads the union by MARGIN plus 5 on every side; with a MARGIN of 12 by 20, child
				// bounds (100,100,50,40) become (83,75,84,90).
				border = new RectangleF(border.X - (MARGIN.Width + 5), 
					border.Y - (MARGIN.Height + 5), 
					border.Width + (MARGIN.Width + 5) * 2, 
					border.Height + (MARGIN.Height + 5) * 2);
			}
			return border;
		}

		/// <summary>
		/// Computes the expanded bounds for the parent considering the children and the position.
		/// Include the margins.
		/// </summary>
		/// <returns></returns>
		public RectangleF ComputeMinExpandedBounds()
		{			
			// Seeding with a 1 by 1 box at Position keeps the top-left corner anchored even when
			// every child lies below and to the right.
			var expanded_bounds = new RectangleF(Position, new SizeF(1, 1));

			expanded_bounds = ChildrenCompartmentDesigner.GetElementDesigners().Aggregate(expanded_bounds,
				(current, childDesigner) => RectangleF.Union(current, childDesigner.DesignerObject.Bounds));

			// Inflate grows both sides, so width gains twice MARGIN.Width and height twice
			// MARGIN.Height.
			expanded_bounds.Inflate(MARGIN);

			return expanded_bounds;
		}

		/// <summary>
		/// Override
		/// </summary>
		/// <param name="e"></param>
		/// <param name="undo"></param>
		public override void ChangeValue(GoChangedEventArgs e, bool undo)
		{
			switch(e.SubHint)
			{
				case ChangedSavedSize: 
					SavedSize = (SizeF)e.GetValue(undo); 
					break;
				case ChangedIsExpanded: 
					// Sets the private setter directly; the compartment's own state is left to its
					// own change records.
					IsExpanded = (bool)e.GetValue(undo); 

					// Close editor when toggle
					if(IsExpanded)
					{
						// Expanding on undo or redo closes any open sub-process editor for this
						// shape, so the editor and the expanded view are not both shown.
						BusinessProcessDiagramViewDocument doc = Document as BusinessProcessDiagramViewDocument;
						doc.SubProcessEditorManager.Close(this);
						EventsCompartmentDesigner.UpdateBrush();
					}
					break; 
					
				default: 
					base.ChangeValue(e, undo); 
					break;
			}
		}

		/// <summary>
		/// Layout the border and the children inside
		/// </summary>
		/// <param name="childchanged"></param>
		public override void LayoutChildren(GoObject childchanged)
		{
			if (Initializing)
			{
				return;
			}
			base.LayoutChildren(childchanged);
			
			// Compute border
			RectangleF content = this.DesignerBounds;
			if(content != RectangleF.Empty && m_ChildrenCompartment != null)
			{
				// The compartment fills the designer bounds less MARGIN on each side, matching
				// where Toggle positions it.
				content.Inflate(-MARGIN.Width, -MARGIN.Height);
				m_ChildrenCompartment.Bounds = content;
			}
		}

		/// <summary>
		/// Handles the toggle
		/// </summary>
		/// <param name="args"></param>
		/// <param name="view"></param>
		/// <returns></returns>
		public override bool OnPlusImageClick(GoInputEventArgs args, GoView view)
		{
			// The editor is closed before toggling so it does not stay open on a shape whose
			// layout has changed.
			BusinessProcessDiagramView diagView = view as BusinessProcessDiagramView;
			if(diagView != null)
				diagView.CloseSubProcessEditor(this);
			Toggle(view);
			return true;
		}

		#region Interactions
		/// <summary>
		/// Opens the sub-process editor
		/// </summary>
		/// <param name="evt"></param>
		/// <param name="view"></param>
		/// <returns></returns>
		public override bool OnDoubleClick(GoInputEventArgs evt, GoView view)
		{
			// Double-click collapses an expanded shape first, then opens the separate editor on
			// the collapsed one.
			if(IsExpanded)// auto_close
			{
				Toggle(view);
			}
			
			BusinessProcessDiagramView diagView = view as BusinessProcessDiagramView;
			if(diagView != null)
				diagView.SubProcessEditorManager.Edit(this);

			return true;
		}
		#endregion

		#region Initialization
		/// <summary>
		/// Initializes from model
		/// </summary>
		public override void InitializeFromModel()
		{
			base.InitializeFromModel ();
			Initializing = true;

			EmbeddedSubProcessChildrenCompartmentDesigner children = this.ChildrenCompartmentDesigner;
			SubProcess subprocess = this.SubProcess;

			if (children != null && subprocess != null)
			{
				ExpandableGraphicalProperties savedOutline = subprocess.GraphicalProperties as ExpandableGraphicalProperties;
				if(savedOutline != null)
				{
					// Stored sizes go through the DPI helper, and both setters raise Changed
					// records while Initializing blocks layout.
					this.SavedSize = GDI.ScreenDPI.GetSizeF((SizeF)savedOutline["SavedSize"]);
					this.IsExpanded = (bool)savedOutline["IsExpanded"];
					// The compartment is set to match the stored flag explicitly, because the
					// constructor always leaves it expanded.
					if (!IsExpanded)
						children.Collapse();
					else
						children.Expand();
				}
			}
			ActivityEventsCompartmentDesigner compartment = this.EventsCompartmentDesigner;
			if (compartment != null)
			{
				// The events compartment is flagged as initializing while all of its visuals are
				// refreshed in one pass.
				compartment.Initializing = true;
			
				compartment.UpdatePen();
				compartment.UpdateBrush();
				compartment.UpdateTopImage();
				compartment.UpdateBottomImages();
				compartment.UpdateText();
				
				compartment.Initializing = false;
			}
			Initializing = false;
			this.LayoutChildren(null);
		}
		#endregion

		/// <summary>
		/// Updates from model
		/// </summary>
		/// <param name="args"></param>
		public override void UpdateFromModel(GraphicalElementPropertyValueChangedEventArgs args)
		{		
			base.UpdateFromModel(args);
			
			ActivityEventsCompartmentDesigner compartment = this.EventsCompartmentDesigner;
			if (compartment != null)
			{
				compartment.Initializing = true;
				// Changes to the element's own graphical properties only affect pen and brush;
				// other changes are matched by property name to the one visual they affect.
				if(args.Owner == this.Element.GraphicalProperties)
				{
					compartment.UpdatePen();
					compartment.UpdateBrush();
				}
				else
				{
					if (args.Name == "PWFTaskName")
					{
						compartment.UpdateText();
					}
					if(args.Name == "PWFTaskLopType")
					{
						compartment.UpdateBottomImages();
					}
					if(args.Name == "PWFTaskPrcIsTrn")
					{
						compartment.UpdatePen();
					}
				}
				compartment.Initializing = false;
			}
		}

		/// <summary>
		/// Gets a compartment by id
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public override ICompositeElementCompartmentDesigner GetCompartmentDesignerById(string id)
		{
			// "Children" is the id that resolves to the children compartment; every other id falls
			// through to the base class.
			if(id == "Children")
			{
				return m_ChildrenCompartment;
			}
			return base.GetCompartmentDesignerById(id);
		}

		/// <summary>
		/// Gets the compartments designers
		/// </summary>
		/// <returns></returns>
		public override IEnumerable<ICompositeElementCompartmentDesigner> GetCompartmentsDesigners()
		{
			// Events compartment first, then children, the same order in which the constructor
			// inserts them.
			yield return this.EventsCompartmentDesigner;
			yield return this.m_ChildrenCompartment;
		}

		protected override void CopyChildren(GoGroup newgroup, GoCopyDictionary env)
		{
			base.CopyChildren (newgroup, env);
			((EmbeddedSubProcessDesigner)newgroup).m_ChildrenCompartment =
			(EmbeddedSubProcessChildrenCompartmentDesigner)env[m_ChildrenCompartment];
		}

		/// <summary>
		/// Override event's compartment creation
		/// </summary>
		/// <returns></returns>
		protected override ActivityEventsCompartmentDesigner CreateEventsCompartment()
		{
			EmbeddedSubProcessEventsCompartmentDesigner compartment = new EmbeddedSubProcessEventsCompartmentDesigner();
			return compartment;
		}

		protected override void OnBoundsChanged(RectangleF old)
		{
 			base.OnBoundsChanged (old);

			// Only a collapsed shape whose size changed adjusts SavedSize, so a resize while
			// collapsed carries into the next expand.
			if (!IsExpanded & !old.Size.Equals(Size))
			{
				SizeF saved = SavedSize;
				// A left edge moved left widens the saved size by the same amount; moving from 200
				// to 180 adds 20 to the saved width. Top works the same way for height.
				if (old.X > Left)
					saved.Width = saved.Width + old.X - Left;
				if (old.Y > Top)
					saved.Height = saved.Height + old.Y - Top;

				SavedSize = saved;
			}

		}

		protected override RectangleF ComputeBounds()
		{
			// If no child qualifies, the current Bounds is returned unchanged.
			RectangleF result = this.Bounds;
			bool first = false;
			foreach (GoObject child in this)
			{
				// A collapsed children compartment is left out of the union, so hidden children do
				// not enlarge the shape.
				if ((child != m_ChildrenCompartment) || m_ChildrenCompartment.IsExpanded)
				{
					if (!first)
					{
						result = child.Bounds;
						first = true;
						continue;
					}
					result = RectangleF.Union(result, child.Bounds);
				}
			}
			return result;
		}
		/// <summary>
		/// Collects the objects that Toggle shifts by the size change: element designers in each
		/// ancestor compartment whose position falls in the area from this shape's position with
		/// the document's size, leaving out this shape and any ancestor of it. Links are taken only
		/// when their real link uses End adjusting style.
		/// </summary>
		private GoSelection GetDesignersToRepositionate(GoView view)
		{
			GoSelection result = new GoSelection(null);
			GoObject current = this;
			RectangleF posArea = new RectangleF(this.Position, new SizeF(Document.Size));
			while (current.Parent != null)
			{
				current = current.Parent;
				if (current is ICompositeElementCompartmentDesigner)
				{
					foreach (GoObject item in ((ICompositeElementCompartmentDesigner)current).GetElementDesigners())
					{
						if (item != this && posArea.Contains(item.Position) && !IsChildOf(item))
						{
							if (item is IGoLink)
							{
								GoLink realLink = GetRealLink((IGoLink)item);
								if (realLink != null)
								{
									if (realLink.AdjustingStyle == GoLinkAdjustingStyle.End)
										result.Add(item);
								}
							}
							else
							{
								result.Add(item);
							}
						}
					}

					// In a swim lane compartment, the lane designer's own links with End adjusting
					// style are added as well.
					if (current is SwimLaneChildrenCompartmentDesigner)
					{
						SwimLaneDesigner swimDesigner = ((SwimLaneChildrenCompartmentDesigner)current).CompositeElementDesigner as SwimLaneDesigner;
						if (swimDesigner != null)
						{
							foreach (IGraphicalElementDesigner gSwim in swimDesigner.GetElementDesigners())
							{
								if (gSwim is IGoLink)
								{
									GoLink realLink = GetRealLink((IGoLink)gSwim);
									if (realLink != null)
									{
										if (realLink.AdjustingStyle == GoLinkAdjustingStyle.End)
											result.Add(((IGoLink)gSwim).GoObject);
									}
								}
							}
						}
					}
				}
			}

			GoObject top = TopLevelObject;
			// Adds selectable objects fully inside the area in the view, skipping this shape's
			// top-level object and links, which the rules above already cover.
			foreach(GoObject item in view.PickObjectsInRectangle(true,false, posArea, GoPickInRectangleStyle.SelectableOnlyContained, null, 100000))
			{
				if (item != top && ! (item is IGoLink))
					result.Add(item);
			}
			return result;
		}
		/// <summary>
		/// Returns the GoLink itself, the RealLink of a GoLabeledLink, or null for any other link
		/// type.
		/// </summary>
		private static GoLink GetRealLink(IGoLink link)
		{
			GoLink result = null;
			if (link is GoLink)
				result = (GoLink)link;
			else
			{
				if (link is GoLabeledLink)
					result = ((GoLabeledLink)link).RealLink;
			}

			return result;
		}
		#endregion
		#region Toggle
		/// <summary>
		/// Determines whether the children panel is expanded.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if its panel is expanded; otherwise, <c>false</c>.
		/// </value>
		public bool IsExpanded
		{
			get
			{
				return m_IsExpanded;
			}

			private set
			{
				bool prev = m_IsExpanded;
				if(prev != value)
				{
					m_IsExpanded = value;
					// Records the change so ChangeValue can restore it on undo.
					this.Changed(ChangedIsExpanded, 0, prev, NullRect, 0, value, NullRect);
				}
			}
		}

		/// <summary>
		/// Toggles the children panel expanded state
		/// </summary>
		/// <returns></returns>
		public void Expand(DiagramView view)
		{
			// Expand and Collapse toggle only when the state differs, so calling either twice has
			// no further effect.
			if (!IsExpanded)
				Toggle(view);
		}

		/// <summary>
		/// Toggles the children panel expanded state
		/// </summary>
		/// <returns></returns>
		public void Collapse(DiagramView view)
		{
			if (IsExpanded)
				Toggle(view);
		}
		/// <summary>
		/// Toggles the children panel expanded state
		/// </summary>
		/// <returns></returns>
		public void Toggle(GoView view)
		{
			// Every change below sits in one transaction, so a single undo reverses the whole
			// toggle.
			GoDocument doc = this.Document;
			if (doc != null)
				doc.StartTransaction();
			
			SizeF desiredSize = SavedSize;
			// A saved size of negative infinity in both dimensions means "no size yet", and the
			// minimum bounds around the children are used instead.
			if(desiredSize.Equals(new SizeF(float.NegativeInfinity, float.NegativeInfinity)))
			{
				desiredSize = ComputeMinExpandedBounds().Size;
			}
			// Swaps sizes: the current size becomes what the next toggle returns to.
			this.SavedSize = this.DesignerBounds.Size;			

			if (m_ChildrenCompartment != null)
			{
				// Collected before any bounds change, while the positions still reflect the old
				// size.
				GoSelection toReposition = GetDesignersToRepositionate(view);
				
				IsExpanded = ! m_ChildrenCompartment.IsExpanded;	
				this.DesignerBounds = new RectangleF(this.DesignerBounds.Location, desiredSize);
				m_ChildrenCompartment.Position = PointF.Add(this.DesignerBounds.Location, MARGIN); 
			
				m_ChildrenCompartment.Toggle();
				m_ChildrenCompartment.Visible = m_ChildrenCompartment.IsExpanded;

				// m_SavedSize now holds the old size, so this is the growth; going from 130 by 50
				// to 400 by 300 gives (270,250), and the collected objects move by that much.
				SizeF change = new SizeF(this.DesignerBounds.Width - m_SavedSize.Width, 
					this.DesignerBounds.Height - m_SavedSize.Height);
				GoObject current = this;
				bool lane = false;
				
				if(view != null)
				{
					view.MoveSelection(toReposition, change, true);

					while (current.Parent != null)
					{
						current = current.Parent;
						if (current is IDiagramNodeDesigner)
						{
							// GoGroup computes the bounds based on children, so we force final size
							// using resize mechanism
							SizeF currentSize = current.Size;
							// The nearest LaneDesigner gains only the height change. Higher node
							// designers gain the full change only below that lane; above it, a
							// PoolDesigner gains only the width change and other nodes keep their
							// size.
							if (!lane)
							{
								if (current is LaneDesigner)
								{
									lane = true;
									currentSize.Height = currentSize.Height + change.Height;
								}
								else
									currentSize = SizeF.Add(currentSize, change);
							}
							if (current is PoolDesigner & lane)
								currentSize.Width = currentSize.Width + change.Width;

							// Resizes through DoResize with the finish input state, since a
							// group's size would otherwise be recomputed from its children.
							current.DoResize(view, current.Bounds, new PointF(current.Bounds.X + currentSize.Width, 
								current.Bounds.Y + currentSize.Height), 8, GoInputState.Finish, 
								SizeF.Empty, new SizeF(1e21f, 1e21f));
						}
					}
				}
				var eventDesigner = EventsCompartmentDesigner;
				if (eventDesigner != null)
				{
					eventDesigner.UpdateText();
					eventDesigner.UpdateBottomImages();
				}
			}
			if (doc != null)
				doc.FinishTransaction("Toggle Subgraph");
			// Layout runs after the transaction closes, then the view scrolls to show the new
			// bounds.
			this.LayoutChildren(null);
			if(view != null)
				view.ScrollRectangleToVisible(this.Bounds);
		}
		#endregion
		#region IHollowObject Members

		public bool IsInHollowArea(PointF point)
		{			
			// Only an expanded compartment has a hollow area; a collapsed shape always returns
			// false.
			if(m_ChildrenCompartment != null && m_ChildrenCompartment.IsExpanded)
			{
				return m_ChildrenCompartment.BorderBounds.Contains(point);
			}
			return false;
		}

		#endregion
	}
}
