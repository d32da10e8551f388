/*
 * Draws an activity node whose visible shape and selection belong to one events compartment child,
 * created in the constructor and inserted into the group. Highlight, bounds and designer bounds
 * are forwarded to that compartment, so its background rectangle, not the group's own bounds, is
 * what the user sees and resizes. Loading from the model builds the port designers first and then
 * puts the element's stored bounds, converted by ScreenDPI, onto the compartment. The same
 * compartment is reported as the only composite compartment, and copying remaps it so each clone
 * points to its own copy.
 */
using Jalnora.Common.Helpers.GDI;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using Northwoods.Go;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security.Permissions;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[Serializable]
	public abstract class ActivityDesigner : BasicNodeDesigner, ICompositeElementDesigner, IGraphicalElementDesigner, IRadialMenuProvider
	{
		/// <summary>
		/// The null checks in the forwarding members below cover any call made before the
		/// constructor assigns this field.
		/// </summary>
		private ActivityEventsCompartmentDesigner m_EventsCompartmentDesigner;

		public override bool Highlight
		{
			get
			{
				if (this.m_EventsCompartmentDesigner != null)
				{
					return this.m_EventsCompartmentDesigner.Highlight;
				}
				return base.Highlight;
			}
			set
			{
				if (this.m_EventsCompartmentDesigner != null)
				{
					this.m_EventsCompartmentDesigner.Highlight = value;
				}
				base.Highlight = value;
			}
		}

		public override System.Drawing.RectangleF Bounds
		{
			set
			{
				base.Bounds = value;
				// After the group moves or resizes, the compartment may rebuild its brush; in the
				// compartment class UpdateBrush is an empty virtual for subclasses to override.
				if (this.m_EventsCompartmentDesigner != null)
				{
					this.m_EventsCompartmentDesigner.UpdateBrush();
				}
			}
		}

		/// <summary>
		/// Bounds of the visible shape: the compartment's background rectangle when there is one,
		/// otherwise the group bounds.
		/// </summary>
		public override System.Drawing.RectangleF DesignerBounds
		{
			get
			{
				if (this.m_EventsCompartmentDesigner != null)
				{
					return this.m_EventsCompartmentDesigner.RealBounds;
				}
				return this.Bounds;
			}
			set
			{
				if (this.m_EventsCompartmentDesigner != null)
				{
					this.m_EventsCompartmentDesigner.RealBounds = value;
					// Returning here means the group bounds are not set directly when a
					// compartment exists.
					return;
				}
				this.Bounds = value;
			}
		}

		public ActivityEventsCompartmentDesigner EventsCompartmentDesigner
		{
			get
			{
				return this.m_EventsCompartmentDesigner;
			}
		}

		public override GoObject SelectionObject
		{
			get
			{
				return this.m_EventsCompartmentDesigner.Background;
			}
		}

		public ActivityDesigner(Activity activity) : base(activity)
		{
			// Initializing holds back layout while the compartment is inserted; one layout pass
			// runs once construction is done.
			base.Initializing = true;
			this.Editable = true;
			// CreateEventsCompartment is virtual and runs from this constructor, so an override
			// runs before any derived constructor body.
			this.m_EventsCompartmentDesigner = this.CreateEventsCompartment();
			base.InsertBefore(null, this.m_EventsCompartmentDesigner);
			base.Initializing = false;
			base.LayoutChildren(null);
		}

		public override void InitializeFromModel()
		{
			base.Initializing = true;
			this.InitializePortDesignersFromModel();
			base.Initializing = false;
			base.LayoutChildren(null);
			// Stored bounds are applied last, after the port designers are built and the children
			// laid out.
			this.EventsCompartmentDesigner.RealBounds = ScreenDPI.GetRectangleF(this.Element.GraphicalProperties.Bounds);
		}

		public override bool OnSingleClick(GoInputEventArgs evt, GoView view)
		{
			// Returning false means a single click does nothing special on this node.
			return false;
		}

		public override GoObject CopyObject(GoCopyDictionary env)
		{
			ActivityDesigner activityDesigner = (ActivityDesigner)base.CopyObject(env);
			// The base copy already cloned the children; the dictionary maps the original
			// compartment to its clone so the field doesn't still point at the source's
			// compartment.
			activityDesigner.m_EventsCompartmentDesigner = (ActivityEventsCompartmentDesigner)env[this.m_EventsCompartmentDesigner];
			return activityDesigner;
		}

		public override System.Drawing.PointF GetProjectedPointInContour(System.Drawing.PointF point)
		{
			// The first corner is repeated so the left edge closes the outline as the fourth
			// segment; the point is projected onto the nearest of the four edges.
			RectangleF designerBounds = this.DesignerBounds;
			return MathHelper.ProjectPointInNearestSegment(new PointF[]
			{
				new System.Drawing.PointF(designerBounds.Left, designerBounds.Top),
				new System.Drawing.PointF(designerBounds.Right, designerBounds.Top),
				new System.Drawing.PointF(designerBounds.Right, designerBounds.Bottom),
				new System.Drawing.PointF(designerBounds.Left, designerBounds.Bottom),
				new System.Drawing.PointF(designerBounds.Left, designerBounds.Top)
			}, point);
		}

		protected virtual ActivityEventsCompartmentDesigner CreateEventsCompartment()
		{
			return new ActivityEventsCompartmentDesigner();
		}

		public virtual IEnumerable<ICompositeElementCompartmentDesigner> GetCompartmentsDesigners()
		{
			yield return this.m_EventsCompartmentDesigner;
		}

		public virtual ICompositeElementCompartmentDesigner GetCompartmentDesignerById(string id)
		{
			// Only the compartment's id ("Events") is recognised; any other id gives null.
			if (id == this.m_EventsCompartmentDesigner.Id)
			{
				return this.m_EventsCompartmentDesigner;
			}
			return null;
		}

		public IEnumerable<IRadialMenuItem> GetRadialMenuItems(DiagramView view)
		{
			// The element is cast to FlowNode to build the radial menu items.
			return RadialMenuHelper.GetMenuItems(view, (FlowNode)this.Element);
		}
	}
}
