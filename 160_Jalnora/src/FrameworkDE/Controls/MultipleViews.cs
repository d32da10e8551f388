/*
 * Hosts pages in a tabbed-groups control inside an MDI child window and forwards commands to the
 * page selected in the active leaf group. New pages go into the last leaf. The first child control
 * of the active page receives Exec and QueryState calls. Each tab control is styled as it is
 * created, and the active leaf's tab control is styled again on Load. Selection changes in any
 * leaf are re-raised as SelectedPageChanged, with the newly selected page as sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Crownwood.Magic.Controls;
using Jalnora.Common.Framework.Commands;

using TabControl = Crownwood.Magic.Controls.TabControl;
using TabPage = Crownwood.Magic.Controls.TabPage;

namespace Jalnora.FrameworkDE.Controls
{
	public class MultipleViews : MdiChildWindow, ICommandTarget
	{
		private Crownwood.Magic.Controls.TabbedGroups tabbedGroups1;

		public MultipleViews()
		{
			InitializeComponent();
			//IKBMenu 5409 We use this colorTable to set the background color for the tab header area
			tabbedGroups1.BackColor = Infragistics.Win.Office2007ColorTable.Colors.TabHeaderAreaBackColor;
			tabbedGroups1.NewHorizontalMenuText = Resources.InternalMessages.NewHorizontalMenuText;
			tabbedGroups1.NewVerticalMenuText = Resources.InternalMessages.NewVerticalMenuText;
		}


		/// <summary>
		/// On activation, gives selection and keyboard focus back to the page selected in the
		/// active leaf, if there is one.
		/// </summary>
		private void MultipleViews_Activated(object sender, EventArgs e)
		{
			if (this.ActiveTab != null)
			{
				this.ActiveTab.Select();
				this.ActiveTab.Focus();
			}
		}

		public void LoadConfig(string file)
		{


		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultipleViews));
            this.tabbedGroups1 = new Crownwood.Magic.Controls.TabbedGroups();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroups1)).BeginInit();
            this.SuspendLayout();
            // tabbedGroups1
            this.tabbedGroups1.AllowDrop = true;
            this.tabbedGroups1.AtLeastOneLeaf = true;
            resources.ApplyResources(this.tabbedGroups1, "tabbedGroups1");
            this.tabbedGroups1.Name = "tabbedGroups1";
            this.tabbedGroups1.ProminentLeaf = null;
            this.tabbedGroups1.ResizeBarColor = System.Drawing.SystemColors.Control;
            this.tabbedGroups1.Style = Crownwood.Magic.Common.VisualStyle.IDE;
            this.tabbedGroups1.TabControlCreated += new Crownwood.Magic.Controls.TabbedGroups.TabControlCreatedHandler(this.tabbedGroups1_TabControlCreated);
            // $this
            resources.ApplyResources(this, "$this");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabbedGroups1);
            this.Name = "MultipleViews";
            this.Load += new System.EventHandler(this.MultipleViews_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabbedGroups1)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Only the last leaf receives the page, and with no leaf the page is not added. That leaf
		/// is switched to MultiBox appearance, replacing the Flat style it was given at creation.
		/// </summary>
		protected void AddPage(GxTabPage page)
		{
			TabGroupLeaf group = tabbedGroups1.LastLeaf();
			if (group != null)
			{
				TabControl tab = group.GroupControl as TabControl;
				if (tab != null)
				{
					tab.Appearance = TabControl.VisualAppearance.MultiBox; 
				}
				group.TabPages.Add(page);
			}
		}

		/// <summary>
		/// Walks the leaves from FirstLeaf through NextLeaf until null and yields pages lazily, so
		/// the layout is read while enumerating.
		/// </summary>
		public IEnumerable<TabPage> Views
		{
			get
			{
				for(TabGroupLeaf tabGroup = tabbedGroups1.FirstLeaf() ; tabGroup != null ; tabGroup = tabbedGroups1.NextLeaf(tabGroup))
				{
					foreach(TabPage tabPage in tabGroup.TabPages)
					{
						yield return tabPage;
					}
				}
			}
		}

		/// <summary>
		/// Only the active leaf is consulted, so a page selected in another leaf is not returned.
		/// Assigning null is ignored.
		/// </summary>
		public TabPage ActiveTab
		{
			get 
			{ 
				TabGroupLeaf group = tabbedGroups1.ActiveLeaf;
				if (group != null)
				{
					TabControl tab = group.GroupControl as TabControl;
					if (tab != null)
					{
						if (tab.SelectedTab!=null)
						return tab.SelectedTab; 
					}
				}
				return null;
			}
			set
			{
				TabGroupLeaf group = tabbedGroups1.ActiveLeaf;
				if (group != null)
				{
					TabControl tab = group.GroupControl as TabControl;
					if (tab != null && value!=null)
					{
						tab.SelectedTab = value; 
					}
				}
			}
		}

		/// <summary>
		/// The active page's first child control counts as its view; an empty page or no active
		/// page gives null.
		/// </summary>
		public Control ActiveChildControl
		{
			get 
			{
				TabPage tabPage = this.ActiveTab;
				if (tabPage != null && tabPage.Controls.Count > 0)
				{
					return tabPage.Controls[0]; 
				}
				return null;
			}
		}

		#region ICommandTarget Members

		/// <summary>
		/// Returns false when the active view does not implement ICommandTarget.
		/// </summary>
		public bool Exec(CommandKey cmdKey, CommandData commandData)
		{
			ICommandTarget cmdTarget = this.ActiveChildControl as ICommandTarget;
			if (cmdTarget != null)
				return cmdTarget.Exec(cmdKey, commandData);
			else
				return false;
		}

		/// <summary>
		/// With no command-target view, status is left unchanged and false is returned.
		/// </summary>
		public bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
			ICommandTarget cmdTarget = this.ActiveChildControl as ICommandTarget;
			if (cmdTarget != null)
				return cmdTarget.QueryState(cmdKey, commandData, ref status);
			else
				return false;
		}

		#endregion

		private void MultipleViews_Load(object sender, EventArgs e)
		{
			TabGroupLeaf group = tabbedGroups1.ActiveLeaf;
			if (group != null)
			{
				TabControl tab = group.GroupControl as TabControl;
				tabbedGroups1_TabControlCreated(tabbedGroups1, tab);
			}
		}

		private void tabbedGroups1_TabControlCreated(Crownwood.Magic.Controls.TabbedGroups tg, Crownwood.Magic.Controls.TabControl tc)
		{
			tc.Appearance = TabControl.VisualAppearance.Flat;
			tc.BoldSelectedPage = true;
			tc.PositionTop = true;
			tc.DragOverSelect = true;

			tc.SelectionChanged += new EventHandler(tc_SelectionChanged);
		}

		public event EventHandler SelectedPageChanged;

		/// <summary>
		/// Raised only when a handler is attached.
		/// </summary>
		private void tc_SelectionChanged(object sender, EventArgs e)
		{
			TabControl tc = sender as TabControl;
			if (tc != null && SelectedPageChanged != null)
				SelectedPageChanged(tc.SelectedTab, e);
		}
    }
}
