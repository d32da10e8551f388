using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.UI.Common.Dialogs;
using Northwoods.Go;
using Xunit;

namespace Parts.Tests
{
	public class VersionDiagramTests
	{
		/// <summary>
		/// The view as the team client's viewer uses it: the active version is given by the
		/// subclass instead of the open knowledge base.
		/// </summary>
		private class View : VersionDiagramView
		{
			public Guid Active;
			protected override Guid ActiveVersion { get { return Active; } }
			public VersionNode Node(int id) { return Nodes.Values.Single(n => n.Version.Id == id); }
		}

		private static KBVersion.Helper Version(int id, int parent, bool frozen)
		{
			return new KBVersion.Helper { Id = id, ParentId = parent, Name = "V" + id, Guid = Guid.NewGuid(), IsFrozen = frozen, IsTrunk = parent == 0 };
		}

		/// <summary>Trunk 1 with frozen 2 and development 3; development 4 branches from frozen 2.</summary>
		private static View Load(int active)
		{
			var versions = new List<IKBVersion> { Version(1, 0, false), Version(2, 1, true), Version(3, 1, false), Version(4, 2, false) };
			var view = new View { Active = versions.Single(v => v.Id == active).Guid };
			view.LoadVersions(versions);
			return view;
		}

		private static bool Click(VersionNode node, bool control)
		{
			var handle = node.OfType<CollapseVersionsHandle>().Single();
			return handle.OnSingleClick(new GoInputEventArgs { Modifiers = control ? Keys.Control : Keys.None }, null);
		}

		[Fact]
		public void LoadVersions_BuildsTheTreeFromTheParentIds_AndLaysItOut()
		{
			using (View view = Load(3))
			{
				VersionNode trunk = view.Node(1), frozen = view.Node(2), dev = view.Node(3), branch = view.Node(4);
				Assert.IsType<DevelopmentVersionNode>(trunk);
				Assert.IsType<FrozenVersionNode>(frozen);
				Assert.Equal(new[] { frozen }, trunk.FrozenVersions);
				Assert.Equal(new[] { dev }, trunk.DevelopmentVersions);
				Assert.Equal(new[] { branch }, frozen.DevelopmentVersions);
				Assert.Same(frozen, branch.ParentVersionNode);
				Assert.Equal(3, view.Document.LinksLayer.Count());
				Assert.Equal("V4", branch.Text);
				// With no listener choosing a color, development labels keep theirs; the trunk's is bold.
				Assert.Equal(Color.Black.ToArgb(), dev.Label.TextColor.ToArgb());
				Assert.True(trunk.Label.Bold && !dev.Label.Bold);

				// Frozen children first, one row each below the parent; a frozen version's
				// branches go to its right, on its row.
				Assert.True(frozen.Location.Y > trunk.Location.Y);
				Assert.True(dev.Location.Y > frozen.Location.Y);
				Assert.True(branch.Location.X > frozen.Location.X);
				Assert.True(branch.Location.Y > frozen.Location.Y && branch.Location.Y < dev.Location.Y + 1);

				Assert.True(view.IsActive(dev));
				Assert.False(view.IsActive(trunk));
			}
		}

		[Fact]
		public void CollapseHandle_HidesTheSubtree_ExpandKeepsInnerCollapses_ControlExpandsAll()
		{
			using (View view = Load(4))
			{
				VersionNode trunk = view.Node(1), frozen = view.Node(2), dev = view.Node(3), branch = view.Node(4);

				Assert.True(Click(frozen, false));
				Assert.False(branch.Visible);
				Assert.False(view.Balloon.Visible);
				Assert.True(Click(trunk, false));
				Assert.False(trunk.IsExpanded);
				Assert.False(frozen.Visible || dev.Visible || branch.Visible);
				Assert.True(trunk.Visible);
				Assert.All(frozen.SourceLinks.Concat(dev.SourceLinks), l => Assert.False(l.GoObject.Visible));

				// Expanding shows the direct children; the frozen version stays collapsed.
				Click(trunk, false);
				Assert.True(frozen.Visible && dev.Visible);
				Assert.False(branch.Visible);

				// With Ctrl, a collapse followed by an expand opens every descendant.
				Click(trunk, false);
				Click(trunk, true);
				Assert.True(frozen.IsExpanded);
				Assert.True(branch.Visible);
				Assert.True(view.Balloon.Visible);
			}
		}

		[Fact]
		public void CanRemove_OnlyAnInactiveVersionWithoutChildren()
		{
			using (View view = Load(3))
			{
				Assert.False(view.Node(1).CanRemove());
				Assert.False(view.Node(2).CanRemove());
				Assert.True(view.Node(4).CanRemove());
				view.Node(4).Active = true;
				Assert.False(view.Node(4).CanRemove());
			}
		}
	}
}
