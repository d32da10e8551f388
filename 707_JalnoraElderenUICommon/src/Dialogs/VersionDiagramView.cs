/*
 * Shows a version tree as a diagram. LoadVersions takes the version with the lowest Id as the
 * trunk and builds child nodes by matching ParentId. Each node is kept in a Guid-keyed map.
 * TraverseAndFix then positions every node: development children stack downward, and a frozen
 * version's development children extend to the right. A balloon anchored to the active version
 * marks it. The create, remove and save handlers keep the map and layout up to date, and
 * collapse/expand calls from nodes are counted so layout runs once, when the outermost call ends.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using Northwoods.Go;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Elderen.UI.Common.Dialogs
{
	[Serializable]
	public class NodeBalloon : GoBalloon
	{
		/// <summary>
		/// Re-anchors only when the mouse is released, and only onto a node at that point; picking
		/// itself or a non-node leaves the anchor unchanged.
		/// </summary>
		protected override void PickNewAnchor(PointF p, GoView view, GoInputState evttype)
		{
			if (evttype != GoInputState.Finish)
				return;
			GoObject obj = view.PickObject(true, false, p, true);
			if(obj==this)
				return;
			if (obj is IGoNode)
				this.Anchor = obj;
		}

		/// <summary>
		/// The balloon is viewable only while it has an anchor that is itself viewable, so it
		/// disappears with a collapsed node.
		/// </summary>
		public override bool CanView()
		{
			if (Anchor == null)
				return false;
			return Anchor.CanView();
		}
	}

	public class VersionDiagramView : GoView
	{
		/// <summary>
		/// DPI-scaled spacing: c_YFactor is the vertical step between siblings and c_XFactor the
		/// horizontal step to a frozen version's development child.
		/// </summary>
		private static int c_XFactor = ScreenDPI.ScaleWidth(180);
		private static int c_YFactor = ScreenDPI.ScaleHeight(50);

		private static int c_XExtraFactor = ScreenDPI.ScaleWidth(30);
		/// <summary>
		/// Balloon offset from the active node's centre, by integer division: if c_XFactor is 180
		/// this is 144 right, and if c_YFactor is 50 it is 37 up.
		/// </summary>
		private static int c_XActiveFactor = 4*c_XFactor/5;
		private static int c_YActiveFactor = 3*c_YFactor/4;

		private static int c_XOffset = ScreenDPI.ScaleWidth(30);
		private static int c_YOffset = ScreenDPI.ScaleHeight(50);
	
		private DevelopmentVersionNode m_TrunkNode = null;
		/// <summary>
		/// Holds the trunk and every node made by DrawVersions or OnKBVersionCreated; used to find
		/// the active node and to skip versions already drawn.
		/// </summary>
		private readonly IDictionary<Guid, VersionNode> m_VersionNodes;
		private readonly GoBalloon m_Balloon = null;
		private Pen m_LinkPen = null;

		/// <summary>
		/// Depth of nested collapse/expand calls; layout is deferred until it returns to zero.
		/// </summary>
		private int m_CollapsingLevel=0;

		public VersionDiagramView():base()
		{
			m_Balloon = new NodeBalloon();
			m_VersionNodes = new Dictionary<Guid, VersionNode>();
			AllowDelete = false;
			AllowCopy = false;
			AllowMove = false;
			AllowLink = false;
			AllowDragOut = false;
			AllowEdit = false;

			// Selection options
			this.PrimarySelectionColor = System.Drawing.Color.Navy;
			this.SecondarySelectionColor = System.Drawing.Color.SkyBlue;
			
			// Clears SingleSelection on every mouse-down tool that is a GoToolContext.
			for (int i=0; i < this.MouseDownTools.Count; i++)
			{
				GoToolContext tool = this.MouseDownTools[i] as GoToolContext;

				if(tool != null)
					tool.SingleSelection= false;
			}
			// Adds a links layer ahead of the default layer, so links are painted beneath the
			// nodes.
			Document.LinksLayer = Document.Layers.CreateNewLayerBefore(Document.DefaultLayer);;
		}

		public Pen LinkPen
		{
			get
			{
				// Created once on first use and shared by every link that AddVersionNode creates.
				if (m_LinkPen == null)
					m_LinkPen = new Pen(Color.Gray, 0.1f);
				return m_LinkPen;
			}
		}

		/// <summary>
		/// Notifies the selection tracking service of the selected versions.
		/// </summary>
		/// <param name="evt">Selection event</param>
		protected override void OnObjectGotSelection(GoSelectionEventArgs evt)
		{
			base.OnObjectGotSelection(evt);
			// Gathers the Version of each selected VersionNode and passes the same collection as
			// both arguments.
			ICollection<IKBVersion> modelParts = new LinkedArrayList<IKBVersion>();
			foreach (GoObject obj in this.Selection)
			{
				VersionNode node = obj as VersionNode;
				if (node != null)
				{
					modelParts.Add(node.Version);
				}
			}
			UIServices.TrackSelection.OnSelectChange(modelParts, modelParts);
		}

		public override bool DoContextClick(GoInputEventArgs evt)
		{
			// The menu opens only when something is selected, but the click is always reported as
			// handled.
			if (CanShowContextMenu())
			{
				Point where = PointToScreen(evt.ViewPoint);
				// Get the context menu and set his position
                UIServices.Menu.ShowContextMenu(UIPackageGuid.IxroRen, "KnowledgeBaseVersionsContext", where);
			}
			return true;
		}

		protected bool CanShowContextMenu()
		{
			return this.Selection.Count > 0;
		}

		public void Clear()
		{			
			// Empties each layer and the document, then resets the trunk and the map so Initialize
			// can start fresh.
			foreach (GoLayer layer in Document.Layers)
				layer.Clear();
			
			Document.Clear();

			m_TrunkNode = null;
			m_VersionNodes.Clear();
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			Clear();
		}

		/// <summary>
		/// Requires m_TrunkNode, so it only works after LoadVersions. Starting y is the trunk's Y
		/// minus c_YOffset because DrawDevelopmentVersion adds c_YOffset first, which keeps the
		/// trunk where it is. The finally block resumes and refreshes updates even if layout
		/// throws.
		/// </summary>
		private void TraverseAndFix()
		{
			try
			{
				Document.SuspendsUpdates = true;

				int crow = (int)m_TrunkNode.Location.X;
				int ccol = (int)m_TrunkNode.Location.Y-c_YOffset;

				DrawDevelopmentVersion(m_TrunkNode, ref crow, ref ccol);

				UpdateActiveVersion(false);
			}
			finally
			{
				Document.SuspendsUpdates = false;
				Document.UpdateViews();
				Document.InvalidateViews();
			}
		}

		/// <summary>
		/// Places this node, then each viewable frozen child and each development child one
		/// c_YFactor below the previous one, all starting at this node's x. Example with c_YFactor
		/// and c_YOffset both 50: the node goes at y 100, a frozen child at 150, and a later
		/// development child at 250. On return, x is the furthest right any branch reached and y is
		/// the lowest point used.
		/// </summary>
		private void DrawDevelopmentVersion(VersionNode dvNode, ref int x, ref int y)
		{
			y+= c_YOffset;
			dvNode.Location = new PointF(x, y);
			Document.UpdateDocumentBounds(dvNode);
			int maxx = x;
			int rx = x;
			
			foreach(var fvNode in dvNode.FrozenVersions)
			{
				if (!fvNode.CanView())
					continue;
				x = rx;
				y+= c_YFactor;            
				DrawFrozenVersion(fvNode, ref x, ref y);
				if (x > maxx) maxx = x;
			}
			
			foreach(var dvChild in dvNode.DevelopmentVersions)
			{
				if (!dvChild.CanView())
					continue;
				x = rx;
				y+= c_YFactor;            
				DrawDevelopmentVersion(dvChild, ref x, ref y);
				if (x > maxx) maxx = x;
			}

			x = maxx;
		}

		/// <summary>
		/// Moves right by c_XOffset plus half the node width. Each development child then goes
		/// c_XFactor further right, with c_XExtraFactor added after it; x keeps growing across
		/// siblings while y restarts at this row each time. On return, y is the lowest point
		/// reached.
		/// </summary>
		private void DrawFrozenVersion(VersionNode fvNode, ref int x, ref int y)
		{
			x += c_XOffset+(int)(fvNode.Width/2);
			fvNode.Location = new PointF(x, y);
			Document.UpdateDocumentBounds(fvNode);
			int maxy = y;
			int ry = y;
			foreach(var dvChild in fvNode.DevelopmentVersions)
			{
				if (!dvChild.CanView())
					continue;
				y = ry;
				x += c_XFactor;         
				DrawDevelopmentVersion(dvChild, ref x, ref y);
				if (y > maxy) maxy = y;
				x+= c_XExtraFactor;
			}
			y = maxy;
		}

		/// <summary>
		/// The current user's version Guid; derived views may override it.
		/// </summary>
		protected virtual Guid ActiveVersion { get { return UIServices.KB.CurrentKB.User.KBVersion.Guid; } }

		/// <summary>
		/// Does nothing if the active version has no node. Otherwise it anchors the balloon above
		/// and to the right of that node and, on request, scrolls the node and balloon into view
		/// together.
		/// </summary>
		public void UpdateActiveVersion(bool scrollToActive)
		{
			VersionNode activeVersionNode;
			if (!m_VersionNodes.TryGetValue(ActiveVersion, out activeVersionNode))
				return;
			
			m_Balloon.Anchor = activeVersionNode;

			m_Balloon.Center = new PointF(activeVersionNode.Center.X + c_XActiveFactor, activeVersionNode.Center.Y - c_YActiveFactor);

			Document.DefaultLayer.MoveAfter(null, m_Balloon);

			if (!scrollToActive)
				return;

			RectangleF rt = activeVersionNode.Bounds;
			rt = RectangleF.Union(rt, m_Balloon.Bounds);
			ScrollRectangleToVisible(rt);
		}

		public bool IsActive(VersionNode vNode)
		{
			// A node counts as active when it is the balloon's anchor, compared by reference.
			return m_Balloon.Anchor == vNode;
		}

		public GoBalloon Balloon { get { return m_Balloon; } }

		private void Initialize(IEnumerable<IKBVersion> versions)
		{
			Clear();

			// The trunk is the version with the smallest Id; an empty sequence throws here.
			m_TrunkNode = new DevelopmentVersionNode(versions.First(ver => ver.Id == versions.Min(version => version.Id)), this);
			m_TrunkNode.Port.IsValidFrom = false;
			// Fixed starting point that TraverseAndFix lays everything else out from.
			m_TrunkNode.Center = new System.Drawing.PointF(70, 70);
			Document.SuspendsUpdates = true;
			Document.Add(m_TrunkNode);
			Document.Add(m_Balloon);
			m_Balloon.Selectable = false;
			m_Balloon.Editable = false;
			m_Balloon.Text = Strings.YouAreWorkingHere;
			Document.SuspendsUpdates = false;

			m_VersionNodes.Add(m_TrunkNode.Version.Guid, m_TrunkNode);
		}

		/// <summary>
		/// Order matters: Initialize clears and creates the trunk, DrawVersions builds the tree,
		/// and layout runs after EndUpdate.
		/// </summary>
		public void LoadVersions(IEnumerable<IKBVersion> allVersions)
		{
			BeginUpdate();
			Initialize(allVersions);
			DrawVersions(m_TrunkNode, allVersions);
			EndUpdate();
			TraverseAndFix();
		}

		/// <summary>
		/// Recursive and depth-first, scanning the whole list for each parent. A version is drawn
		/// only if its ParentId chain reaches the trunk. The map check stops a version from being
		/// added twice.
		/// </summary>
		private void DrawVersions(VersionNode parent, IEnumerable<IKBVersion> allVersions)
		{
			foreach (IKBVersion version in allVersions)
			{
				if (!m_VersionNodes.ContainsKey(version.Guid) && version.ParentId == parent.Version.Id)
				{
					VersionNode vNode = null;
					
					if (!version.IsFrozen)
						vNode = new DevelopmentVersionNode(version, this);
					else
						vNode = new FrozenVersionNode(version, this);

					m_VersionNodes.Add(version.Guid, vNode);
					parent.AddVersionNode(vNode);
					DrawVersions(vNode, allVersions);
				}
			}
		}

		/// <summary>
		/// Ignores the new version if it or its parent is hidden, or if the parent has no node. A
		/// branch gets a new development node. A non-branch that already has a node is detached and
		/// re-added under the parent. Otherwise it gets a new frozen node. The indexer then
		/// overwrites any existing map entry.
		/// </summary>
		public void OnKBVersionCreated(KBVersion newVersion)
		{
			if(!newVersion.Visible)
				return;
			KBVersion parent = newVersion.Parent;
			if (!parent.Visible)
				return;
			VersionNode parentVersionNode;
			if (m_VersionNodes.TryGetValue(parent.Guid, out parentVersionNode))
			{
				VersionNode newVersionNode;
				if (newVersion.IsBranch)
					newVersionNode = new DevelopmentVersionNode(newVersion, this);
				else if (m_VersionNodes.TryGetValue(newVersion.Guid, out newVersionNode))
					RemoveVersionNode(newVersionNode);
				else 
					newVersionNode = new FrozenVersionNode(newVersion, this);
				
				parentVersionNode.AddVersionNode(newVersionNode);
				m_VersionNodes[newVersion.Guid]=newVersionNode;
				TraverseAndFix();
			}
		}
		
		/// <summary>
		/// Unknown versions and the trunk (no ParentVersionNode) are left alone. Only this node and
		/// its links are removed, not its descendants.
		/// </summary>
		public void OnKBVersionRemoved(KBVersion kbVersion)
		{
			VersionNode node;
			if(!m_VersionNodes.TryGetValue(kbVersion.Guid, out node))
				return;
			if(node.ParentVersionNode == null)
				return;
			RemoveVersionNode(node);
			m_VersionNodes.Remove(kbVersion.Guid);
			TraverseAndFix();
		}

		public void OnKBVersionSaved(KBVersion instance)
		{
			VersionNode node;
			if (!m_VersionNodes.TryGetValue(instance.Guid, out node))
				return;
			node.Text = instance.Name;
			// Layout reruns because a new name can change the auto-sized width that
			// DrawFrozenVersion uses.
			TraverseAndFix();
		}

		/// <summary>
		/// Clears each link's ports before removing it. It refreshes the parent's handle while
		/// ParentVersionNode is still set, so it needs a parent. Callers must update the map
		/// themselves.
		/// </summary>
		public void RemoveVersionNode(VersionNode vNode)
		{
			foreach (GoLink link in vNode.Links)
			{	
				link.FromPort = link.ToPort = null;
				Document.Remove(link);
			}

			Document.Remove(vNode);
			vNode.ParentVersionNode.UpdateHandle();
			vNode.ParentVersionNode = null;
		}

		/// <summary>
		/// Each Collapse, Expand or ExpandAll call increments this on entry and decrements it in
		/// its finally block, so recursive ExpandAll triggers one layout.
		/// </summary>
		public void OnVersionNodeCollapsedChanging()
		{
			m_CollapsingLevel++;
		}

		public void OnVersionNodeCollapsedChanged()
		{
			m_CollapsingLevel--;
			if (m_CollapsingLevel == 0)
				TraverseAndFix();
		}

		protected IDictionary<Guid, VersionNode> Nodes { get { return m_VersionNodes; } }
	}
}
