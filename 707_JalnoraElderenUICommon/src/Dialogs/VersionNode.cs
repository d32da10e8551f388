/*
 * Base class for a version tree node. It owns its version, a collapse handle child, and one port
 * whose outgoing links lead to child nodes, split by concrete type. Collapse hides every reachable
 * descendant and its incoming links. Expand shows direct children and recurses only into those
 * still marked expanded. Each call is bracketed by the view's counter so layout runs once.
 * Collapsible and IsExpanded changes go through Changed with their own sub-hints, so ChangeValue
 * can restore them on undo and redo.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Northwoods.Go;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.UI.Common.Dialogs
{
    public abstract class VersionNode : GoBasicNode, IDisposable, IGoCollapsible
	{
		private IKBVersion m_Version = null;
		private bool m_Collapsible = false;
		private bool m_IsExpanded = false;
		private readonly CollapseVersionsHandle m_CollapseHandle = null;

        /// <summary>
        /// Sub-hints that tell ChangeValue which property a change record belongs to.
        /// </summary>
        public const int ChangedCollapsible = 1235;
        public const int ChangedExpanded = 1236;

		/// <summary>
		/// Setting Collapsible calls UpdateHandle, which keeps the handle hidden until a child link
		/// exists. Parent is assigned last, and AddVersionNode depends on it for LinkPen.
		/// </summary>
		protected VersionNode(IKBVersion version, VersionDiagramView parent)
		{
			SuspendsUpdates = true;
			Version = version;
            Text = version.Name;
			Shadowed = true;
			AutoResizes = true;
			Movable = false;
			Copyable = false;
			Editable = false;
			Resizable = false;
			m_CollapseHandle = new CollapseVersionsHandle(this);
			this.Add(m_CollapseHandle);
			this.Collapsible = true;
			this.m_IsExpanded = true;
			SuspendsUpdates = false;
			Parent = parent;
		}

		private VersionDiagramView Parent { get; set; }

        /// <summary>
        /// Sealed pass-through overrides stop concrete node classes from changing these members.
        /// </summary>
        public sealed override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }

        public sealed override bool Shadowed
        {
            get { return base.Shadowed; }
            set { base.Shadowed = value; }
        }

        public sealed override bool AutoResizes
        {
            get { return base.AutoResizes; }
            set { base.AutoResizes = value; }
        }
        public sealed override bool Movable
        {
            get { return base.Movable; }
            set { base.Movable = value; }
        }

        public sealed override bool Editable
        {
            get { return base.Editable; }
            set { base.Editable = value; }
        }

        public sealed override bool Resizable
        {
			get { return base.Resizable; }
            set { base.Resizable = value; }
        }

        public sealed override GoText Label
        {
            get { return base.Label; }
            set
            {
                base.Label = value;
            }
        }

        public sealed override bool Copyable
        {
            get { return base.Copyable; }
            set { base.Copyable = value; }
        }

		public sealed override GoPort Port
		{
            get { return base.Port; }
            set { base.Port = value; }
		}

        public sealed override void Add(GoObject obj)
        {
            base.Add(obj);
        }

        public override void LayoutChildren(GoObject childchanged)
        {
            base.LayoutChildren(childchanged);
            // Guards against layout running before the constructor has assigned the handle. The
            // derived class supplies the spot on Shape where the handle's middle is placed.
            if (m_CollapseHandle != null)
            {
                m_CollapseHandle.SetSpotLocation(GoObject.Middle, Shape, GetSpotOtherLocation());
            }
        }

        protected abstract int GetSpotOtherLocation();

        /// <summary>
        /// Updates the collapsible handle and his visibleness
        /// </summary>
        public void UpdateHandle()
        {
            // The handle shows only when the node is collapsible and its port has at least one
            // outgoing link; Printable follows Visible.
            if (m_CollapseHandle == null)
                return;
            m_CollapseHandle.Visible = HasChildren();
            m_CollapseHandle.Printable = m_CollapseHandle.Visible;
        }

        protected virtual bool HasChildren()
        {
			return Collapsible && this.Port.DestinationLinksCount > 0;
        }

        /// <summary>
        /// True when any destination node cannot be viewed, as after Collapse.
        /// </summary>
        protected virtual bool HasAnyChildrenUnseen()
        {
            if (!Collapsible)
                return false;
            
            // Undo and redo go through the setters, which also refresh the handle.
            return this.Destinations.Cast<IGoNode>().Any(n=>!n.GoObject.CanView());
        }
        public override void ChangeValue(GoChangedEventArgs e, bool undo)
        {
            switch (e.SubHint)
            {
                case ChangedCollapsible:
                    Collapsible = (bool)e.GetValue(undo);
                    return;
                case ChangedExpanded:
					IsExpanded = (bool) e.GetValue(undo);
					return;
                default:
                    base.ChangeValue(e, undo);
                    return;
            }
        }

		/// <summary>
		/// Lazy depth-first preorder over outgoing links, using the dictionary as a visited set so
		/// each node is yielded once. For A→B→C and A→D it yields B, C, D.
		/// </summary>
		private static IEnumerable<VersionNode> GetReachable(GoNode node)
		{
			return GetReachable(node, new Dictionary<VersionNode, bool>());
		}
		
		private static IEnumerable<VersionNode> GetReachable(GoNode node, IDictionary<VersionNode, bool> coll)
		{
			foreach (IGoLink link in node.DestinationLinks)
			{
				VersionNode adjacent = link.ToNode as VersionNode;
				if (adjacent != null && !coll.ContainsKey(adjacent))
				{
					coll.Add(adjacent, true);
					yield return adjacent;
					foreach (var reach in GetReachable(adjacent, coll))
						yield return reach;
				}
			}
		}

		/// <summary>
		/// Both link ends use the single Port.
		/// </summary>
		public GoPort FromPort
		{
			get { return Port; }
		}

		public GoPort ToPort
		{
			get { return Port; }
		}

		public IKBVersion Version
		{
			get { return m_Version; }
			private set 
			{ 
				m_Version = value;
				// A null version shows "<Null>", which is what Dispose leaves behind.
				Text = (m_Version != null ? m_Version.Name : "<Null>"); 
			}
		}

		public bool Active
		{
			get;
			set;
		}

		public VersionNode ParentVersionNode
		{
			get;
			set;
		}

		public bool CanRemove()
		{
			// A node can be removed only when it is inactive and has no child of either type.
			if (Active)
				return false;
			return !FrozenVersions.Any() && !DevelopmentVersions.Any();
		}

		public void AddVersionNode(VersionNode vNode)
		{
			// Adds the child to this node's Document, so this node must already be in one;
			// UpdateHandle then shows the handle for the first child.
			Document.Add(vNode);
			vNode.ParentVersionNode = this;
			GoLink link = new GoLink
			{
				Orthogonal=true,
				Relinkable=false,
				Editable=false,
				Selectable=false,
				Pen=Parent.LinkPen,
				Style=GoStrokeStyle.Bezier,
				ToArrow = false,
				FromPort = this.Port,
				ToPort= vNode.Port
			};
			Document.Add(link);
			UpdateHandle();
		}

		public IEnumerable<FrozenVersionNode> FrozenVersions
		{
			get
			{
				// Frozen children come in reverse order of the port's links, and development
				// children in link order; layout follows these orders.
				return this.GetLinkedNodes<FrozenVersionNode>().
					Reverse();
			}
		}

		public IEnumerable<DevelopmentVersionNode> DevelopmentVersions
		{
			get
			{
				return this.GetLinkedNodes<DevelopmentVersionNode>();
			}
		}

		private IEnumerable<TNode> GetLinkedNodes<TNode>()
		{
			return
				Port.DestinationLinks
				.Cast<IGoLink>()
				.Select(link => link.ToNode)
				.OfType<TNode>();
		}

		public virtual void Collapse()
		{
			if (!Collapsible)
				return;
			try
			{
				Parent.OnVersionNodeCollapsedChanging();

				// Each descendant keeps its own IsExpanded, so a later Expand can restore nested
				// collapsed subtrees as they were.
				IsExpanded = false;
				
				foreach (var version in GetReachable(this))
				{
					version.Visible = false;
					version.Printable=false;
					if (Parent.IsActive(version))
					{
						Parent.Balloon.Visible = false;
						Parent.Balloon.Printable = false;
					}
					
					foreach (IGoLink link in version.SourceLinks)
					{
						link.GoObject.Visible = false;
						link.GoObject.Printable = false;
					}
				}
			}
			finally
			{
				Parent.OnVersionNodeCollapsedChanged();
			}
		}

		public void Expand()
		{
			if (!Collapsible)
				return;
			try
			{
				Parent.OnVersionNodeCollapsedChanging();

				IsExpanded = true;
	
				// Shows direct children and their incoming links, and skips the node itself. It
				// recurses only into children whose IsExpanded is still true, so a child that was
				// collapsed keeps its subtree hidden.
				foreach (IGoNode node in Destinations)
				{
					GoObject obj = (GoObject)node;
					if (obj == this)
						continue;
					VersionNode vNode = obj as VersionNode;
					if (vNode != null)
					{
						vNode.Visible = true;
						vNode.Printable = true;

						if (Parent.IsActive(vNode))
						{
							Parent.Balloon.Visible = true;
							Parent.Balloon.Printable = true;
						}
						foreach (IGoLink link in vNode.SourceLinks)
						{
							link.GoObject.Visible = true;
							link.GoObject.Printable = true;
						}
            
						if (vNode.IsExpanded)
							vNode.Expand();
					}
				}
			}
			finally
			{
				Parent.OnVersionNodeCollapsedChanged();
			}
		}

		/// <summary>
		/// Each child's ExpandAll calls its own Expand, which sets IsExpanded to true, so every
		/// level opens. The counter spans the whole recursion.
		/// </summary>
		public void ExpandAll()
		{
			try
			{
				Parent.OnVersionNodeCollapsedChanging();
				Expand();
				foreach (IGoNode node in Destinations)
				{
					VersionNode vNode = node as VersionNode;
					if(vNode != null)
						vNode.ExpandAll();
				}
			}
			finally
			{
				Parent.OnVersionNodeCollapsedChanged();
			}
		}

		public bool Collapsible
		{
			get
			{
				return m_Collapsible;
			}
			set
			{
				// An unchanged value is a no-op. Otherwise the old and new values are recorded for
				// undo and the handle is refreshed.
				bool coll = Collapsible;
				if (coll == value)
					return;
				m_Collapsible = value;
				Changed(ChangedCollapsible, 0, coll, NullRect, 0, value, NullRect);
				UpdateHandle();
			}
		}

		public bool IsExpanded
		{
			get
			{
				return m_IsExpanded;

			}
			private set
			{
				// Same pattern as Collapsible: no-op if unchanged, then record the change and
				// refresh the handle.
				bool old = IsExpanded;
				if (old == value)
					return;
				m_IsExpanded = value;
				Changed(ChangedExpanded, 0, old, NullRect, 0, value, NullRect);
				UpdateHandle();
			}
		}

		/// <summary>
		/// Expands if any child is hidden; otherwise collapses.
		/// </summary>
		public virtual void Toggle()
		{
			if (HasAnyChildrenUnseen())
				Expand();
			else
				Collapse();
		}

		private void VersionAfterSave(Object sender, EntityEventArgs e)
		{
			this.Text = Version.Name;
		}

		public void Dispose()
		{
			// Clearing Version also resets Text through the setter.
			Version = null;
		}
	}
}
