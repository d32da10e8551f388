/*
 * Drag tool that moves one end of an existing link to a new port. CanStart accepts a press only on
 * a link's from- or to-relink handle, and only when the link joins two node designers; Forwards
 * records which end is dragged. Start hides the link's selection handles and opens a transaction.
 * It then attaches both link ends to temporary ports created in the view, the fixed end at its old
 * position and the moving end at the cursor. DoMouseUp either commits real ports and reparents the
 * link, or restores the original ports, and Stop puts the selection handles back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using KB = Jalnora.Architecture.Common.Objects;

using Jalnora.Aldanix.Diagram.Serialization;
using Jalnora.Elderen.Common.Types;

using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	public class ToolRelinking : ToolLinking
	{
		/// <summary>
		/// Set when Start removes the link's selection handles, so that Stop knows to restore them.
		/// </summary>
		[NonSerialized]
		private bool			m_SelectionHidden;
		/// <summary>
		/// The port at the dragged end before the drag, used to reconnect that end when no relink
		/// is committed.
		/// </summary>
		private IDiagramPortDesigner m_OriginalPortDesigner;

		public ToolRelinking(DiagramView view) : base(view)
		{
		}

		public override bool CanStart()
		{
			if (FirstInput.IsContextButton)
				return false;

			if (!View.CanLinkObjects())
				return false;

			IGoHandle handle = PickRelinkHandle(FirstInput.DocPoint);

			if (handle == null)
				return false;

			// Only the two relink handle ids are accepted; any other handle id returns false.
			if (handle.HandleID != GoLink.RelinkableFromHandleID)
				if (handle.HandleID != GoLink.RelinkableToHandleID)
					return false;

			this.CurrentObject = handle.HandledObject;

			IDiagramLinkDesigner linkDesigner = handle.SelectedObject as IDiagramLinkDesigner;

			// When the picked designer is a GoLink with an AbstractLink, that abstract link is
			// used as the designer instead.
			if (linkDesigner is GoLink)
			{
				GoLink goLink = (GoLink)linkDesigner;
				if (goLink.AbstractLink != null)
					linkDesigner = goLink.AbstractLink as IDiagramLinkDesigner;
			}

			if (linkDesigner == null)
				return false;

			if (!(linkDesigner.FromNode is IDiagramNodeDesigner))
				return false;

			if (!(linkDesigner.ToNode is IDiagramNodeDesigner))
				return false;

			this.ViewLinkDesigner = linkDesigner;
			// Forwards is true when the to-end is dragged. From this point, Start refers to the
			// fixed end and End to the dragged end.
			this.Forwards = handle.HandleID == GoLink.RelinkableToHandleID;
			return true;
		}

		public override void Start()
		{
			base.Start();

			GoObject obj = this.CurrentObject;
			if (obj != null && this.Selection.GetHandleCount(obj) > 0)
			{
				m_SelectionHidden = true;
				obj.RemoveSelectionHandles(this.Selection);
			}

			StartTransaction();

			this.StartNodeDesigner = (IDiagramNodeDesigner)this.ViewLinkDesigner.FromNode;
			this.EndNodeDesigner = (IDiagramNodeDesigner)this.ViewLinkDesigner.ToNode;

			PointF p;

			if (this.Forwards)
			{
				this.StartPortDesigner = this.ViewLinkDesigner.FromPort as IDiagramPortDesigner;
				this.EndPortDesigner = this.ViewLinkDesigner.ToPort as IDiagramPortDesigner;
				m_OriginalPortDesigner = this.EndPortDesigner;
				p = LastInput.DocPoint;

				// The fixed end's position is its port's centre, or else the link's first point,
				// or else the cursor.
				if (this.StartPortDesigner != null)
					p = this.StartPortDesigner.GoObject.Center;
				else if (this.ViewLinkDesigner is GoLink)
                {
					GoLink l = (GoLink)this.ViewLinkDesigner;
					if (l.PointsCount > 0)
						p = l.GetPoint(0);
                }
				else if (this.ViewLinkDesigner is GoLabeledLink)
                {
					GoLabeledLink l = (GoLabeledLink)this.ViewLinkDesigner;
					if (l.RealLink.PointsCount > 0)
						p = l.RealLink.GetPoint(0);
                }

				this.ViewStartPortDesigner = this.CreatePortInView(this.StartNodeDesigner, p);
				// The last argument is true for whichever temporary port sits at the link's from
				// end, and false for the to end.
				SetGoPortLinkSpots((GoPort)this.ViewStartPortDesigner, this.StartNodeDesigner.DesignerBounds, true);
				this.ViewLinkDesigner.FromPort = (IGoPort)this.ViewStartPortDesigner;

				// Both temporary ports are created on the start node; the moving one is placed at
				// the cursor.
				this.ViewEndPortDesigner = this.CreatePortInView(this.StartNodeDesigner, LastInput.DocPoint);
				SetGoPortLinkSpots((GoPort)this.ViewEndPortDesigner, this.StartNodeDesigner.DesignerBounds, false);
				this.ViewLinkDesigner.ToPort = (IGoPort)this.ViewEndPortDesigner;
			}
			else
			{
				this.StartPortDesigner = this.ViewLinkDesigner.ToPort as IDiagramPortDesigner;
				this.EndPortDesigner = this.ViewLinkDesigner.FromPort as IDiagramPortDesigner;
				m_OriginalPortDesigner = this.EndPortDesigner;
				p = LastInput.DocPoint;

				if (this.StartPortDesigner != null)
					p = this.StartPortDesigner.GoObject.Center;
				else if (this.ViewLinkDesigner is GoLink)
				{
					GoLink l = (GoLink)this.ViewLinkDesigner;
					if (l.PointsCount > 0)
						p = l.GetPoint(l.PointsCount - 1);
				}
				else if (this.ViewLinkDesigner is GoLabeledLink)
				{
					GoLabeledLink l = (GoLabeledLink)this.ViewLinkDesigner;
					if (l.RealLink.PointsCount > 0)
						p = l.RealLink.GetPoint(l.RealLink.PointsCount - 1);
				}

				this.ViewStartPortDesigner = this.CreatePortInView(this.StartNodeDesigner, p);
				SetGoPortLinkSpots((GoPort)this.ViewStartPortDesigner, this.StartNodeDesigner.DesignerBounds, false);
				this.ViewLinkDesigner.ToPort = (IGoPort)this.ViewStartPortDesigner;

				this.ViewEndPortDesigner = this.CreatePortInView(this.StartNodeDesigner, LastInput.DocPoint);
				SetGoPortLinkSpots((GoPort)this.ViewEndPortDesigner, this.StartNodeDesigner.DesignerBounds, true);
				this.ViewLinkDesigner.FromPort = (IGoPort)this.ViewEndPortDesigner;
			}

			View.CursorName = "hand";
		}

		public override void Stop()
		{
			if (m_SelectionHidden)
			{
				m_SelectionHidden = false;
				GoObject obj = this.CurrentObject;
				// Handles are restored only if the link is still in this view's document.
				if (obj != null && obj.Document == View.Document)
				{
					GoObject selObj = this.ViewLinkDesigner.GoObject;
					// A link that has dropped out of the selection is selected again; otherwise
					// its handles are redrawn.
					if (!this.Selection.Contains(selObj))
						this.Selection.Add(selObj);
					else
						obj.AddSelectionHandles(this.Selection, selObj);
				}
			}

			this.CurrentObject = null;
			base.Stop();
		}

		public override void DoMouseUp()
		{
			// A non-null EndNodeDesigner commits the relink; null restores the original ports.
			if (this.EndNodeDesigner != null)
			{
				// A missing real port is created on its node at the centre of the matching
				// temporary port, so the link keeps the position it was drawn to.
				IDiagramPortDesigner startPort = this.StartPortDesigner ?? this.StartNodeDesigner.CreatePortDesigner(this.ViewStartPortDesigner.GoObject.Center);
				IDiagramPortDesigner endPort = this.EndPortDesigner ?? this.EndNodeDesigner.CreatePortDesigner(this.ViewEndPortDesigner.GoObject.Center);

				if (this.Forwards)
				{
					this.ViewLinkDesigner.FromPort = (IGoPort)startPort;
					this.ViewLinkDesigner.ToPort = (IGoPort)endPort;
				}
				else
				{
					this.ViewLinkDesigner.FromPort = (IGoPort)endPort;
					this.ViewLinkDesigner.ToPort = (IGoPort)startPort;
				}

				// The link is moved into the subgraph shared by its new end ports, or into the
				// document's links layer.
				GoSubGraphBase.ReparentToCommonSubGraph(this.ViewLinkDesigner.GoObject, this.ViewLinkDesigner.FromPort.GoObject, this.ViewLinkDesigner.ToPort.GoObject, true, View.Document.LinksLayer);

				this.TransactionResult = "Relink";
				this.View.RaiseLinkRelinked(this.ViewLinkDesigner.GoObject);
			}
			else
			{
				if (Forwards)
				{
					this.ViewLinkDesigner.FromPort = (IGoPort)this.StartPortDesigner;
					this.ViewLinkDesigner.ToPort = (IGoPort)m_OriginalPortDesigner;
				}
				else
				{
					this.ViewLinkDesigner.FromPort = (IGoPort)m_OriginalPortDesigner;
					this.ViewLinkDesigner.ToPort = (IGoPort)this.StartPortDesigner;
				}

				this.TransactionResult = null;
			}

			this.StopTool();
		}

		private IGoHandle PickRelinkHandle(PointF dc)
		{
			return View.PickObject(false, true, dc, true) as IGoHandle;
		}
	}
}
