/*
 * Hosts several inner editors as pages of a tab control and presents them to the surrounding
 * framework as a single editor. AddTab puts each page's editor in as the page's first child
 * control. The state, update and position members forward to the editor on the selected page, or
 * on the first page when none is selected. SetCurrentPosition finds the page able to show a given
 * position and selects it. Load, OnStartLoading and OnEndLoading pass through to each page whose
 * editor loads pattern fragments, and Load also hooks tab selection so that switching tabs
 * refreshes the newly active editor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Crownwood.Magic.Controls;
using TabControl = Crownwood.Magic.Controls.TabControl;
using TabPage = Crownwood.Magic.Controls.TabPage;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class AdvancedEditorTabs : EditorContainerFixed, IEditorWithState, IPositionableTabs, IPatternFragmentLoader
	{
		private TabControl m_TabControl;

		public AdvancedEditorTabs() : base()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.m_TabControl = new TabControl();
			this.m_TabControl.SuspendLayout();
			this.SuspendLayout();

			this.m_TabControl.Appearance = TabControl.VisualAppearance.MultiBox;
			this.m_TabControl.BoldSelectedPage = true;
			this.m_TabControl.PositionTop = true;
			this.m_TabControl.Dock = DockStyle.Fill;
			this.m_TabControl.AllowDrop = true;
			this.Controls.Add(this.m_TabControl);
			this.AllowDrop = true;
			this.Dock = DockStyle.Fill;

			this.m_TabControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Falls back to the first page when nothing is selected, so the forwarded members reach an
		/// editor before any tab has been chosen. Returns null only when there are no pages.
		/// </summary>
		private TabPage CurrentTab
		{
			get
			{
				if (this.m_TabControl.SelectedTab != null)
					return this.m_TabControl.SelectedTab;
				if (this.m_TabControl.TabPages.Count > 0)
					return this.m_TabControl.TabPages[0];
				return null;
			}
		}

		/// <summary>
		/// Refreshes the newly active editor with a null source element, then tells the framework
		/// that the focused editor changed.
		/// </summary>
		private void TabControl_SelectionChanged(object sender, EventArgs e)
		{
			UpdateControl(null);
			TriggerEditorFocusChanged();
		}

		/// <summary>
		/// The editor is registered with the container before its page is added. Only the first
		/// page added is selected automatically, and later pages leave the selection as it is.
		/// </summary>
		public void AddTab(string caption, Icon icon, Control editor)
		{
			editor.Dock = DockStyle.Fill;
			RegisterInnerEditor(editor);

			TabPage p = new TabPage();
			p.Title = caption;
			p.Icon = icon;
			p.Controls.Add(editor);
			p.ColorTab = Color.White;
			p.Location = new Point(0, 0);
			this.m_TabControl.TabPages.Add(p);
			if (1 == this.m_TabControl.TabPages.Count)
			{
				p.Selected = true;
			}
		}

		public void Release()
		{
		}

		/// <summary>
		/// Returns the current page's first control, which is where AddTab placed the editor.
		/// Returns null when there are no pages or the page is empty.
		/// </summary>
		protected override Control ActiveEditor
		{
			get
			{
				if (this.CurrentTab == null)
					return null;
				return CurrentTab.Controls.Count == 0 ? null : this.CurrentTab.Controls[0];
			}
		}

		/// <summary>
		/// Disposes the first control of each page, where the editors live, and then empties the
		/// page list.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			if (disposing)
			{
				foreach (TabPage p in this.m_TabControl.TabPages)
				{
					if (p.Controls.Count > 0)
					{
						p.Controls[0].Dispose();
					}
				}
				this.m_TabControl.TabPages.Clear();
			}
		}

		#region IEditorWithState members

		public PatternInstanceElement SelectedElement
		{
			get
			{
				var pEditor = this.ActiveEditor as IEditorWithState;
				return pEditor == null ? null : pEditor.SelectedElement;
			}
			set
			{
				var pEditor = this.ActiveEditor as IEditorWithState;
				if (pEditor != null)
					pEditor.SelectedElement = value;
			}
		}

		public PatternInstanceElement RootElement
		{
			get
			{
				var pEditor = this.ActiveEditor as IEditorWithState;
				return pEditor == null ? null : pEditor.RootElement;
			}
		}

		#endregion

		#region IUpdateControl members

		/// <summary>
		/// With no active editor that keeps state there is nothing to refresh, so this reports
		/// true.
		/// </summary>
		public bool UpdateControl(PatternInstanceElement from)
		{
			var pEditor = this.ActiveEditor as IEditorWithState;
			return pEditor == null ? true : pEditor.UpdateControl(from);
		}

		#endregion

		#region IPositionable members

		/// <summary>
		/// Scans the pages in order and selects the first one whose editor is a T. Returns null and
		/// leaves the selection unchanged when no editor matches.
		/// </summary>
		public T SelectEditor<T>() where T : class
		{
			foreach (TabPage p in this.m_TabControl.TabPages)
			{
				if (p.Controls.Count > 0)
				{
					var pEditor = p.Controls[0] as T;
					if (pEditor != null)
					{
						this.m_TabControl.SelectedTab = p;
						return pEditor;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Tries the known position kinds in turn. Event positions go to the events editor, layout
		/// positions go to the first IPositionable editor, and validation positions go to the
		/// editor named by AttributeName along with their inner position. If none of these applies
		/// or finds its editor, each page's positionable editor is tried in page order.
		/// </summary>
		public bool SetCurrentPosition(IPatternPosition position)
		{
			if (position == null)
				return false;

			var eventPosition = position as LayoutEventPosition;
			if (eventPosition != null)
			{
				var events = SelectEditor<IEventsEditor>();
				if (events != null)
				{
					events.GoToEvent(eventPosition.EventName);
					return true;
				}
			}

			var layoutPosition = position as ILayoutControlPosition;
			if (layoutPosition != null)
			{
				var layout = SelectEditor<IPositionable>();
				if (layout != null)
				{
					layout.CurrentPosition = (IPosition)layoutPosition;
					return true;
				}
			}

			var positionErrorValidate = position as PatternElementValidatePosition;
			if (positionErrorValidate != null)
			{
				IPositionable target = null;
				// Attribute names other than events, rules and conditions leave target null, so
				// the search falls through to the page loop below.
				if (positionErrorValidate.AttributeName == "events")
					target = SelectEditor<IEventsEditor>();
				else if (positionErrorValidate.AttributeName == "rules")
					target = SelectEditor<RulesEditor>();
				else if (positionErrorValidate.AttributeName == "conditions")
					target = SelectEditor<ConditionsEditor>();

				if (target != null)
				{
					target.CurrentPosition = positionErrorValidate.InnerPosition;
					return true;
				}
			}

			foreach (TabPage p in this.m_TabControl.TabPages)
			{
				var pEditor = p.Controls[0] as IPositionable;
				if (pEditor != null)
				{
					// An editor that can check positions is used only if it accepts this position.
					// When it does, that page wins without a further test.
					IPositionableCheck check = pEditor as IPositionableCheck;
					if (check != null)
					{
						if (!check.ValidPosition(position))
							continue;
						pEditor.CurrentPosition = (IPosition)position;
						this.m_TabControl.SelectedTab = p;
						return true;
					}

					//Position could be selected by text if does not implement check
					pEditor.CurrentPosition = (IPosition)position;
					// The page counts as a match only if the editor reports back a position equal
					// to the one it was given.
					if (position.Equals(pEditor.CurrentPosition))
					{
						this.m_TabControl.SelectedTab = p;
						return true;
					}
				}
			}
			return false;
		}

		#endregion

		#region IPatternFragmentLoader members

		public void Load(PatternInstanceElement elem, IPatternElementFactory factory)
		{
			foreach (var p in this.m_TabControl.TabPages)
			{
				var pLoader = ((TabPage)p).Controls[0] as IPatternFragmentLoader;
				if (pLoader != null)
					pLoader.Load(elem, factory);
			}

			// The selection handler is attached only after the inner editors have loaded.
			this.m_TabControl.SelectionChanged += TabControl_SelectionChanged;
		}

		public void OnStartLoading()
		{
			foreach (var p in this.m_TabControl.TabPages)
			{
				var pLoader = ((TabPage)p).Controls[0] as IPatternFragmentLoader;
				if (pLoader != null)
					pLoader.OnStartLoading();
			}
		}

		public void OnEndLoading()
		{
			foreach (var p in this.m_TabControl.TabPages)
			{
				var pLoader = ((TabPage)p).Controls[0] as IPatternFragmentLoader;
				if (pLoader != null)
					pLoader.OnEndLoading();
			}
		}

		/// <summary>
		/// Saves and restores the selected page through TabPositionHelper, which identifies pages
		/// by their title and editor. The setter selects the matching page.
		/// </summary>
		public TabPosition SelectedTab
		{
			get
			{
				return TabPositionHelper.Get<TabPage>(this.CurrentTab,
					this.m_TabControl.TabPages,
					(tab) => { return tab.Title; },
					(tab) => { return tab.Controls[0]; });
			}
			set
			{
				TabPositionHelper.Set<TabPage>(value,
					this.m_TabControl.TabPages,
					(tab) => { return tab.Title; },
					(tab) => { return tab.Controls[0]; },
					(tab) => { this.m_TabControl.SelectedTab = tab; });
			}
		}

		#endregion		
	}
}
