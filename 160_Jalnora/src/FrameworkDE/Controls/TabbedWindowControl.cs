/*
 * Hosts a Crownwood TabbedGroups control that lets tab pages be split into several groups
 * ("leaves"), each shown by its own TabControl. Pages are added to the last leaf. The active
 * leaf's selected GxTabPage decides which child control receives the Exec and QueryState command
 * calls. Every TabControl the groups create gets the same flat, bold-selected styling and a
 * selection hook that re-raises SelectedPageChanged. On dispose, every page in every leaf is
 * released.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Common.Framework.Commands;
using Crownwood.Magic.Controls;
using TabControl = Crownwood.Magic.Controls.TabControl;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing;

namespace Jalnora.FrameworkDE.Controls
{
	/// <summary>
	/// Area de ventanas con pestañas agrupables.
	/// </summary>
	public class TabbedWindowControl : UserControl, ICommandTarget
	{
		/// <summary>
		/// Created in InitializeComponent, which must run before any other member touches it.
		/// </summary>
		private TabbedGroups tabbedGroups1;

		public TabbedWindowControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			tabbedGroups1.NewHorizontalMenuText = Resources.InternalMessages.NewHorizontalMenuText;
			tabbedGroups1.NewVerticalMenuText = Resources.InternalMessages.NewVerticalMenuText;
		}

		/// <summary>
		/// If there is no last leaf, the page is dropped without notice. Otherwise the leaf's
		/// TabControl is forced to flat appearance before the page is added.
		/// </summary>
		public void AddTabPage(GxTabPage page)
		{
			TabGroupLeaf leaf = tabbedGroups1.LastLeaf();
			if (leaf != null)
			{
				TabControl tabControl = leaf.GroupControl as TabControl;
				if (tabControl != null)
				{
					tabControl.Appearance = TabControl.VisualAppearance.Flat;
				}

				leaf.TabPages.Add(page);
			}
		}

		/// <summary>
		/// The getter returns null when there is no active leaf or when the selected tab is not a
		/// GxTabPage. The setter ignores null and only selects within the active leaf.
		/// </summary>
		public GxTabPage ActiveTab
		{
			get
			{
				TabGroupLeaf leaf = tabbedGroups1.ActiveLeaf;
				if (leaf != null)
				{
					TabControl tc = leaf.GroupControl as TabControl;
					if(tc != null)
						return tc.SelectedTab as GxTabPage;
				}

				return null;
			}

			set
			{
				TabGroupLeaf leaf = tabbedGroups1.ActiveLeaf;
				if (leaf != null)
				{
					TabControl tc = leaf.GroupControl as TabControl;
					GxTabPage tab = value;
					if (tc != null && tab != null)
						tc.SelectedTab = tab;
				}
			}
		}

		/// <summary>
		/// Takes the first control placed on the active tab. This is the control that commands are
		/// routed to.
		/// </summary>
		public Control ActiveChildControl
		{
			get
			{
				GxTabPage activeTab = this.ActiveTab;
				if (activeTab != null && activeTab.Controls.Count > 0)
					return activeTab.Controls[0];
				
				return null;
			}
		}

		/// <summary>
		/// Looks only in the first leaf, by title. A match that is not a GxTabPage yields null.
		/// </summary>
		public GxTabPage GetTabPage(string tabTitle)
		{
			TabGroupLeaf tb = tabbedGroups1.FirstLeaf();
			return tb.TabPages[tabTitle] as GxTabPage;
		}

		/// <summary>
		/// Walks the leaves lazily, first to last, and yields every page in each. The typed foreach
		/// casts each page, so every page must be a GxTabPage.
		/// </summary>
		public IEnumerable<GxTabPage> Tabs
		{
			get
			{
				for (TabGroupLeaf s = this.tabbedGroups1.FirstLeaf(); s != null; s = this.tabbedGroups1.NextLeaf(s))
				{
					foreach(GxTabPage t in s.TabPages)
					{
						yield return t;
					}
				}
			}
		}

        #region ICommandTarget Members

		/// <summary>
		/// Ejecuta un comando en el control de la pestaña activa si este puede ejecutarlo
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			// A child that does not implement ICommandTarget makes the command count as unhandled
			// (false).
			ICommandTarget target = ActiveChildControl as ICommandTarget;
			if (target != null)
				return target.Exec(cmdKey, commandData);
			else
				return false;
		}

		public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			ICommandTarget target = ActiveChildControl as ICommandTarget;
			if (target != null)
				return target.QueryState(cmdKey, commandData, ref status);
			else
				return false;
		}

		#endregion

		/// <summary>
		/// Runs for each TabControl created by the groups, including ones created when a page is
		/// dragged into a new group. It styles the control and subscribes to its selection changes.
		/// </summary>
		private void tabbedGroups1_TabControlCreated(TabbedGroups tg, TabControl tc)
		{
			tc.Appearance = TabControl.VisualAppearance.Flat;
			tc.DragOverSelect = true;
			tc.BoldSelectedPage = true;
			tc.PositionTop = true;
			tc.DragOverSelect = true;

			tc.SelectionChanged += new EventHandler(tc_SelectionChanged);
		}

		//Al cambiar la pestaña seleccionada
		void tc_SelectionChanged(object sender, EventArgs e)
		{
			// The selected tab is forwarded even when it is not a GxTabPage, in which case null is
			// passed.
			TabControl tc = sender as TabControl;
			if(tc != null)
				OnSelectedPageChanged(tc.SelectedTab as GxTabPage, e);
		}

		/// <summary>
		/// The sender is the newly selected GxTabPage, not this control, and it can be null.
		/// </summary>
		public event EventHandler SelectedPageChanged;

		private void OnSelectedPageChanged(GxTabPage tabPage, EventArgs e)
		{
			if (SelectedPageChanged != null)
				SelectedPageChanged(tabPage, e);
		}
		
		private void TabbedWindowControl_Load(object sender, EventArgs e)
		{
			// Applies the same setup to the active leaf's TabControl at load time.
			TabGroupLeaf leaf = tabbedGroups1.ActiveLeaf;
			if (leaf != null)
			{
				TabControl tabControl = leaf.GroupControl as TabControl;
				tabbedGroups1_TabControlCreated(tabbedGroups1, tabControl);
			}
		}

		protected override void Dispose(bool disposing)
		{
			 if (disposing)
			 {
				// Pages are released before base disposal tears down the child controls.
				foreach(GxTabPage tabPage in Tabs)
				{
					tabPage.Release();
				}
			 }

			 base.Dispose( disposing );
		}
		
		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabbedGroups1 = new Crownwood.Magic.Controls.TabbedGroups();
			((System.ComponentModel.ISupportInitialize)(this.tabbedGroups1)).BeginInit();
			this.SuspendLayout();
			// 
			// tabbedGroups1
			// 
			this.tabbedGroups1.AllowDrop = true;
			this.tabbedGroups1.AtLeastOneLeaf = true;
			this.tabbedGroups1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabbedGroups1.Location = new System.Drawing.Point(0, 0);
			this.tabbedGroups1.Name = "tabbedGroups1";
			this.tabbedGroups1.ProminentLeaf = null;
			this.tabbedGroups1.ResizeBarColor = System.Drawing.SystemColors.Control;
			this.tabbedGroups1.Size = new System.Drawing.Size(150, 150);
			this.tabbedGroups1.Style = Crownwood.Magic.Common.VisualStyle.Office2003;
			this.tabbedGroups1.TabIndex = 1;
			this.tabbedGroups1.TabControlCreated += new Crownwood.Magic.Controls.TabbedGroups.TabControlCreatedHandler(this.tabbedGroups1_TabControlCreated);
			// 
			// TabbedWindowControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabbedGroups1);
			this.Name = "TabbedWindowControl";
			this.Load += new System.EventHandler(this.TabbedWindowControl_Load);
			((System.ComponentModel.ISupportInitialize)(this.tabbedGroups1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
