/*
 * Hosts several inner editors as tabs on the left-bottom side and forwards editor calls to
 * whichever tab is current. ActiveEditor is the first control on the current tab's page, which is
 * where AddTab puts the editor. Selection, root element, update and position calls go to that
 * editor, and loading calls go to each tab's editor. Load records the element and factory and
 * marks every tab pending, but loads only the current tab at once, through CheckLoadEditor. While
 * dragging, hovering over an unselected tab for the timer interval selects it. Release lets each
 * editor go and then unregisters them all.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Location;
using Infragistics.Win.UltraWinTabControl;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class CompositeLayoutTabs : EditorContainerFixed, IEditorWithState, IPositionableTabs, IPositionable, IPositionableCheck, IPatternFragmentLoader_Release, IPatternFragmentLoader
	{
		private UltraTabControl m_UltraTabControl;
		private UltraTabSharedControlsPage m_UltraTabSharedControlsPage;
		/// <summary>
		/// Its Tag holds the tab last hovered during a drag. Tick acts only if the cursor is still
		/// over that tab.
		/// </summary>
		private Timer m_DragOverTabTimer;

		private readonly BaseEditor	m_Site;
		private Jalnora.Packages.Patterns.Objects.PatternInstanceElement m_LoadElem = null;
		private IPatternElementFactory m_LoadFactory = null;
		private HashSet<UltraTab> m_LoadPendingTabs = null;
		public CompositeLayoutTabs(BaseEditor site)
		{
			InitializeComponent();
			m_Site = site;
		}
		 
		private void InitializeComponent()
		{
			this.m_UltraTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.m_UltraTabSharedControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			((System.ComponentModel.ISupportInitialize)(this.m_UltraTabControl)).BeginInit();
			this.m_UltraTabControl.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_UltraTabControl
			// 
			this.m_UltraTabControl.Controls.Add(this.m_UltraTabSharedControlsPage);
			this.m_UltraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_UltraTabControl.AllowDrop = true;
			this.m_UltraTabControl.AllowTabClosing = false;
			this.m_UltraTabControl.SharedControlsPage = this.m_UltraTabSharedControlsPage;
			this.m_UltraTabControl.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftBottom;
			this.m_UltraTabControl.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.UltraTabControl_SelectedTabChanged);
			// 
			// CompositeLayoutTabs
			// 
			this.Controls.Add(this.m_UltraTabControl);
			this.AllowDrop = true;
			this.Dock = System.Windows.Forms.DockStyle.Fill;
			((System.ComponentModel.ISupportInitialize)(this.m_UltraTabControl)).EndInit();
			this.m_UltraTabControl.ResumeLayout(false);
			this.ResumeLayout(false);
			// 
			// m_DragOverTabTimer
			// 
			m_DragOverTabTimer = new Timer();
			m_DragOverTabTimer.Interval = 300;
			m_DragOverTabTimer.Tick += new EventHandler(DragOverTabTimer_Tick);
			// 
			// DragDrop on tabs events
			//
			this.m_UltraTabControl.DragOver += this.UltraTabControl_DragOver;
		}

		/// <summary>
		/// Fires once per hover: it stops itself before checking, and DragOver restarts it only
		/// when the cursor moves onto another tab.
		/// </summary>
		void DragOverTabTimer_Tick(object sender, EventArgs e)
		{
			m_DragOverTabTimer.Stop();
			Point pt = m_UltraTabControl.PointToClient(Cursor.Position);
			UltraTab tab = m_UltraTabControl.TabFromPoint(pt);
			if (tab != null && tab == m_DragOverTabTimer.Tag)
			{
				tab.Selected = true;
			}
		}

		private void UltraTabControl_DragOver(object sender, DragEventArgs e)
		{
			Point pt = m_UltraTabControl.PointToClient(new Point(e.X, e.Y));
			UltraTab tab = m_UltraTabControl.TabFromPoint(pt);
			// Moving within the same tab leaves a running timer alone, so repeated DragOver events
			// do not reset the 300 ms count.
			if (tab != m_DragOverTabTimer.Tag)
			{
				m_DragOverTabTimer.Stop();
				m_DragOverTabTimer.Tag = tab;
				if (tab != null && !tab.Selected)
					m_DragOverTabTimer.Start();
			}
		}

		/// <summary>
		/// Falls back to the first tab when none is selected. It is null only when there are no
		/// tabs.
		/// </summary>
		private UltraTab CurrentTab
		{
			get
			{
				if (m_UltraTabControl.SelectedTab != null)
					return m_UltraTabControl.SelectedTab;
				else if (m_UltraTabControl.Tabs.Count > 0)
					return m_UltraTabControl.Tabs[0];
				else 
					return null;
			}
		}

		void UltraTabControl_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			// Refreshes the newly shown editor with no source element before signalling that
			// editor focus moved.
			UpdateControl(null);
			TriggerEditorFocusChanged();
		}

		public void AddTab(string caption, System.Windows.Forms.Control editor)
		{
			UltraTab tab = new UltraTab();
			UltraTabPageControl page = new UltraTabPageControl();
			page.SuspendLayout();
			tab.TabPage = page;
			tab.Text = caption;
				
			editor.Dock = DockStyle.Fill;
			RegisterInnerEditor(editor);
			page.Controls.Add(editor);

			m_UltraTabControl.Tabs.Add(tab);
			m_UltraTabControl.Controls.Add(page);
			page.ResumeLayout(false);
			// The first tab added becomes selected; later tabs do not change the selection.
			if (m_UltraTabControl.Tabs.Count == 1)
				tab.Selected = true;
		}

		public void Release()
		{
			// Each page's editor is taken as its first control. If a control implements both
			// interfaces, the pattern editor release is used.
			foreach (UltraTab tab in m_UltraTabControl.Tabs)
			{
				if (tab.TabPage.Controls.Count > 0)
				{
					IPatternEditor edit = tab.TabPage.Controls[0] as IPatternEditor;
					if (edit != null)
						edit.Release();
					else
					{
						IPatternFragmentLoader_Release frags_edit = tab.TabPage.Controls[0] as IPatternFragmentLoader_Release;
						if (frags_edit != null)
							frags_edit.Release();
					}
				}
			}
			UnregisterAllEditors();
		}

		protected override void Dispose(bool disposing)
		{
			// The timer is disposed after the base. It is not held in a components container, so
			// it has to be disposed here.
			base.Dispose(disposing);
			if (disposing)
			{
				if (m_DragOverTabTimer != null)
				{
					m_DragOverTabTimer.Dispose();
					m_DragOverTabTimer = null;
				}
			}
		}

		protected override  System.Windows.Forms.Control ActiveEditor
		{
			get
			{
				if (CurrentTab == null || CurrentTab.TabPage == null || CurrentTab.TabPage.Controls.Count == 0)
				{ 
					return null;
				}
				return CurrentTab.TabPage.Controls[0];
			}
		}

		public PatternInstanceElement SelectedElement
		{ 
			get
			{
				IEditorWithState edit = this.ActiveEditor as IEditorWithState;
				if (edit != null)
				{
					return edit.SelectedElement;
				}
				return null;
			}
			set
			{
				IEditorWithState edit = this.ActiveEditor as IEditorWithState;
				if (edit != null)
				{ 
					edit.SelectedElement = value;
				}
			}
		}

		public PatternInstanceElement RootElement
		{
			get
			{
				return (this.ActiveEditor as IEditorWithState).RootElement;
			}
		}

		public bool UpdateControl(PatternInstanceElement from)
		{
			IEditorWithState state = this.ActiveEditor as IEditorWithState;
			if (state != null && state.RootElement != null) //If element not initialized yet we can miss the release call...
			{
				return state.UpdateControl(from);
			}
			else
			{
				// An editor without state, or one whose root is not yet set, gets a plain view
				// refresh instead, and the call still returns true.
				var patEdit = this.ActiveEditor as Jalnora.Packages.Patterns.Custom.IPatternEditor;
				if (patEdit != null)
					patEdit.RefreshView();
			}
			return true;
		}

		private bool CheckLoadEditor(UltraTab tab)
		{
			// Returns false without loading when no load is pending or the tab is already loaded.
			// Remove both checks the tab and claims it, so each tab loads at most once per Load
			// call.
			if (m_LoadPendingTabs == null || tab == null || !m_LoadPendingTabs.Remove(tab))
				return false;
			// Both loader kinds run inside one ScopedValuesCache scope, which is disposed once the
			// load returns.
			using (new ScopedValuesCache())
			{
				IPatternFragmentLoader loader = tab.TabPage.Controls[0] as IPatternFragmentLoader;
				if (loader != null)
					loader.Load(m_LoadElem, m_LoadFactory);
				else
				{
					var patEdit = tab.TabPage.Controls[0] as IPatternEditor;
					if (patEdit != null)
						patEdit.Initialize(m_Site, m_LoadElem.Instance, m_LoadFactory);
				}
			}
			// Once the last pending tab has loaded, the stored element, factory and set are
			// dropped, and any later CheckLoadEditor call returns false.
			if (m_LoadPendingTabs.Count == 0)
			{
				m_LoadElem = null;
				m_LoadFactory = null;
				m_LoadPendingTabs = null;
			}
			return true;
		}

		public void Load(Jalnora.Packages.Patterns.Objects.PatternInstanceElement elem, IPatternElementFactory factory)
		{
			m_LoadElem = elem;
			m_LoadFactory = factory;

			// A new set replaces any tabs still pending from an earlier Load.
			m_LoadPendingTabs = new HashSet<UltraTab>();
			foreach (UltraTab tab in m_UltraTabControl.Tabs)
			{
				m_LoadPendingTabs.Add(tab);
			}
			CheckLoadEditor(this.CurrentTab);
		}

		public void OnStartLoading()
		{
			foreach (UltraTab tab in m_UltraTabControl.Tabs)
			{
				// Relies on every tab page holding a control, which AddTab guarantees.
				IPatternFragmentLoader loader = tab.TabPage.Controls[0] as IPatternFragmentLoader;
				if (loader != null)
					loader.OnStartLoading();
			}
		}

		public void OnEndLoading()
		{
			foreach (UltraTab tab in m_UltraTabControl.Tabs)
			{
				IPatternFragmentLoader loader = tab.TabPage.Controls[0] as IPatternFragmentLoader;
				if (loader != null)
					loader.OnEndLoading();
			}
		}

		public TabPosition SelectedTab
		{
			get
			{
				// Tabs are matched by their caption and by the editor on their page.
				return TabPositionHelper.Get( 
					this.CurrentTab,
					m_UltraTabControl.Tabs,
					tab => tab.Text,
					tab => tab.TabPage.Controls[0]);
			}
			set
			{
				TabPositionHelper.Set(
					value,
					m_UltraTabControl.Tabs,
					tab => tab.Text,
					tab => tab.TabPage.Controls[0],
					tab => m_UltraTabControl.SelectedTab = tab);
			}
		}

		public IPosition CurrentPosition
		{
			get
			{
				var positionable = this.ActiveEditor as IPositionable;
				if (positionable != null)
				{
					return positionable.CurrentPosition;
				}
				return null;
			}
			set
			{
				if (value == null)
					return;
				// Tries the active editor first, then each tab in order, and selects the first tab
				// whose editor accepts the position. If none accepts it, the selection stays as it
				// was.
				if (SetPosition(this.ActiveEditor, value))
					return;
				// Try set the position on other editors, change tab and set again.
				foreach (UltraTab tab in m_UltraTabControl.Tabs)
				{
                    if (SetPosition(tab.TabPage.Controls[0], value))
                    {
                        m_UltraTabControl.SelectedTab = tab;
                        return;
                    }
				}
			}
		}

		public static bool SetPosition(object editor, IPosition position)
		{
			if (position == null)
				return false;
			var positionable = editor as IPositionable;
			if (positionable != null)
			{
				var oldPosition = positionable.CurrentPosition;
				positionable.CurrentPosition = position;
				var p = positionable.CurrentPosition;
				// Counts as success when the editor ends at the requested position, or when it
				// moved away from a non-null previous one. For example, old A, request B, ending
				// at C is success, while old A, request B, staying at A is failure.
				if (position.Equals(p) || (oldPosition != null && !oldPosition.Equals(p)))
					return true;
			}
			return false;
		}

		public bool ValidPosition(IPosition position)
		{
			PatternElementPosition p = position as PatternElementPosition;
			if (p != null)
			{
				// Walks up the parents, so an element nested at any depth under a "Layout" element
				// is valid. Other position kinds are rejected.
				for ( PatternInstanceElement elem = p.Element; elem != null; elem = elem.Parent)
				{
					if (elem.Type == "Layout")
						return true;
				}
			}
			return false;
		}


	}



}
