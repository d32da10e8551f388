/*
 * Shows one editor at a time for the layouts under a pattern container element, picked from a
 * drop-down on a bottom toolbar. Load stores the element and factory, then UpdateControl rebuilds
 * the drop-down's configuration items and calls UpdateCurrentLayout. UpdateCurrentLayout places
 * either the shared NoLayoutEditor or a freshly built SD layout editor at child index 0, which
 * ActiveEditor reads. A position set before Load is held and applied once Load runs. While
 * m_Loading is set, a new editor's OnEndLoading is left to this editor's own OnEndLoading.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Common.Controls.Style;
using Jalnora.Common.Controls.ToolStrip;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Elderen.UI.Resources;
using System.Collections.Generic;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class MultiLayoutEditor : EditorContainerFixed, IEditorWithState, IPositionable, IPatternFragmentLoader, IPatternEditorContent, IPositionableTabs
	{
		private readonly BaseEditor m_Site;
		private readonly string m_FixedMode;
		/// <summary>
		/// Container element given to Load; until it is set, UpdateControl returns false and
		/// CurrentPosition setter only stores the value.
		/// </summary>
		private PatternInstanceElement m_LayoutContainerElem;
		private IPatternElementFactory m_Factory;
		private TreeToolStripDropDownButton<LayoutConfiguration> m_DropDownButtonConfiguration;
		private ToolStripButton m_AddButton;
		private ToolStripButton m_DeleteButton;
		private readonly NoLayoutEditor m_NoLayoutEditor;
		/// <summary>
		/// Element of the selected LayoutConfiguration, or null when none is selected.
		/// </summary>
		private PatternInstanceElement m_CurrentLayout;
		private bool m_Loading;
		/// <summary>
		/// Position requested before Load, applied and cleared at the end of Load; the getter
		/// reports it while pending.
		/// </summary>
		private IPosition m_SetCurrentPositionAfterLoad;
		/// <summary>
		/// Tab position last set through SelectedTab, cleared when the user picks a layout.
		/// </summary>
		private TabPosition m_LastTabPosition;

		public MultiLayoutEditor(BaseEditor site, string fixedMode)
		{
			m_Site = site;
			m_FixedMode = fixedMode;
			m_NoLayoutEditor = new NoLayoutEditor(site, fixedMode);
			RegisterInnerEditor(m_NoLayoutEditor);
			InitializeComponents(fixedMode == null);
		}

		private void InitializeComponents(bool showMode)
		{
			Dock = DockStyle.Fill;
			
			m_DropDownButtonConfiguration = new TreeToolStripDropDownButton<LayoutConfiguration>
			{
				Name = "Configuration",
				NullText = Strings.CreatingLayout,
				NullIcon = Images.MobilePlatforms
			};
			m_DropDownButtonConfiguration.ItemClick += DropDownButtonConfiguration_ItemClick;

			m_AddButton = new ToolStripButton
			{
				Name = "AddButton",
				Image = GdiHelper.ToBitmap(Images.CollectionItem_Add),
				Text = Strings.AddLayout
			};
			m_AddButton.Click += addButton_Click;

			m_DeleteButton = new ToolStripButton
			{
				Name = "DeleteButton",
				Image = GdiHelper.ToBitmap(Images.CollectionItem_Delete),
				Text = Strings.DeleteLayout
			};
			m_DeleteButton.Click += deleteButton_Click;

			ToolStrip ts = new ToolStrip
			{
				Renderer = CustomToolStripRenderer.CreateInstance(),
				Dock = DockStyle.Bottom,
				GripStyle = ToolStripGripStyle.Hidden
			};
			ts.Items.Add(m_DropDownButtonConfiguration);
			ts.Items.Add(m_AddButton);
			ts.Items.Add(m_DeleteButton);
			Controls.Add(ts);
		}

		private void addButton_Click(object sender, EventArgs e)
		{
			// Passing null always gets past the check in SelectConfiguration, so the selection is
			// reset and UpdateCurrentLayout runs; with no LayoutConfiguration in Tag the
			// NoLayoutEditor is shown.
			SelectConfiguration(null);
			m_NoLayoutEditor.Focus();
			TriggerEditorFocusChanged();
		}

		private void deleteButton_Click(object sender, EventArgs e)
		{
			// Only removes the element from its parent's children; a null layout or one without a
			// parent leaves everything unchanged.
			PatternInstanceElement pie = m_CurrentLayout;
			if (pie != null && pie.Parent != null)
				pie.Parent.Children.RemoveElement(pie);
		}

		private void UpdateCurrentLayout(PatternInstanceElement from, PatternSettingsPart settings)
		{
			using (new ScopedValuesCache())
			{
				LayoutConfiguration conf = m_DropDownButtonConfiguration.Tag as LayoutConfiguration;
				m_CurrentLayout = conf != null ? conf.Element : null;

				// Rebuilds when no editor sits beside the toolbar yet, or when the editor's kind
				// does not match the selection: e.g. m_CurrentLayout null while Controls[0] is an
				// SD editor gives true != false.
				if (Controls.Count <= 1 || (m_CurrentLayout == null) != (Controls[0] is NoLayoutEditor))
				{
					Control newEditor;
					if (m_CurrentLayout == null)
					{
						m_NoLayoutEditor.UpdateControl(settings);
						newEditor = m_NoLayoutEditor;
						m_AddButton.Visible = m_DeleteButton.Visible = false;
					}
					else
					{
						IPatternFragmentLoader loader = InstanceEditorFactory.CreateEditor(m_Site, new SDLayoutEditorConfiguration(), LayoutEditorType.SD);
						loader.OnStartLoading();
						loader.Load(m_CurrentLayout, m_Factory);
						newEditor = loader as Control;
						m_AddButton.Visible = m_DeleteButton.Visible = true;
					}

					SetEditorControl(newEditor);
					// During a host load the call is skipped; the host's OnEndLoading later
					// forwards it to ActiveEditor.
					if (!m_Loading && newEditor is IPatternFragmentLoader loader2)
						loader2.OnEndLoading();
				}
				else
				{
					// Same kind of editor already shown: refresh it in place rather than rebuild.
					if (Controls[0] == m_NoLayoutEditor)
					{
						m_NoLayoutEditor.UpdateControl(settings);
					}
					else if ((Controls[0] is IEditorWithState es) && es.RootElement == m_CurrentLayout)
					{
						es.UpdateControl(from);
					}
					else
					{
						// A different layout was selected, so its editor is replaced with a new
						// one loaded for m_CurrentLayout.
						IPatternFragmentLoader loader = InstanceEditorFactory.CreateEditor(m_Site, new SDLayoutEditorConfiguration(), LayoutEditorType.SD);
						loader.OnStartLoading();
						loader.Load(m_CurrentLayout, m_Factory);
						SetEditorControl(loader as Control);
						if (!m_Loading)
							loader.OnEndLoading();
					}
				}
			}
		}

		private void SetEditorControl(Control cEditor)
		{
			// More than one child means an editor sits at index 0 beside the toolbar; it is
			// unregistered and removed, and disposed unless it is the reused NoLayoutEditor.
			if (Controls.Count > 1)
			{
				Control old = Controls[0];
				UnregisterInnerEditor(old);
				Controls.RemoveAt(0);
				if (old != m_NoLayoutEditor)
					old.Dispose();
			}
			cEditor.Dock = DockStyle.Fill;
			Controls.Add(cEditor);
			// Index 0 is where ActiveEditor looks; it also makes the toolbar dock first, so the
			// Fill editor takes the space left above it.
			Controls.SetChildIndex(cEditor, 0);
			RegisterInnerEditor(cEditor);
		}

		private void SelectLayout(PatternInstanceElement layout)
		{
			// No change when the layout is already current; a layout with no matching item leaves
			// the selection as it is.
			if (m_CurrentLayout == layout)
				return;
			ToolStripItem item = m_DropDownButtonConfiguration.FindItem(conf => conf.Element == layout);
			if (item != null)
				SelectConfiguration(item);
		}

		protected override void Dispose(bool disposing)
		{
			// Owner is read before base.Dispose so the toolbar can still be reached afterwards.
			ToolStrip toolStrip = m_DropDownButtonConfiguration.Owner;

			base.Dispose(disposing);

			if (disposing && toolStrip != null)
			{
				// Clears these non-public fields by name through reflection; a field the type does
				// not declare is skipped.
				SetFieldNull(toolStrip, "displayedItems", typeof(ToolStrip));
				SetFieldNull(toolStrip, "overflowItems", typeof(ToolStrip));
				SetFieldNull(toolStrip, "cachedLayoutEventArgs", typeof(Control));
			}
		}

		private static void SetFieldNull(ToolStrip toolStrip, string name, Type type)
		{
			FieldInfo fieldInfo = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic);
			if (fieldInfo != null)
				fieldInfo.SetValue(toolStrip, null);
		}

		private void OnLayoutSelectedByUser()
		{
			// The name goes into a static on NoLayoutEditor, which UpdateConfigurations later
			// tries to reselect by name.
			NoLayoutEditor.LastSelectedLayoutName = m_DropDownButtonConfiguration.Text;
			m_LastTabPosition = null;
			TriggerEditorFocusChanged();
		}

		protected override Control ActiveEditor
		{
			get
			{
				// The toolbar is always a child, so a count of one means no editor is shown.
				if (Controls.Count <= 1)
					return null;
				return Controls[0];
			}
		}

		public void Load(PatternInstanceElement elem, IPatternElementFactory factory)
		{
			m_LayoutContainerElem = elem;
			m_Factory = factory;
			m_NoLayoutEditor.Load(elem, factory);
			UpdateControl(null);
			if (m_SetCurrentPositionAfterLoad != null)
			{
				CurrentPosition = m_SetCurrentPositionAfterLoad;
				m_SetCurrentPositionAfterLoad = null;
			}
		}

		public void OnStartLoading()
		{
			m_Loading = true;
			if ((ActiveEditor as IPatternFragmentLoader) is { } m)
				m.OnStartLoading();

		}

		public void OnEndLoading()
		{
			m_Loading = false;
			if ((ActiveEditor as IPatternFragmentLoader) is { } m)
				m.OnEndLoading();
		}

		PatternInstanceElement IEditorWithState.SelectedElement
		{
			get
			{
				if (!(ActiveEditor is IEditorWithState state))
					return null;
				return state.SelectedElement;
			}
			set
			{
				if (ActiveEditor is IEditorWithState state)
					state.SelectedElement = value;
			}
		}

		PatternInstanceElement IEditorWithState.RootElement
		{
			get { return m_LayoutContainerElem; }
		}

		public bool UpdateControl(PatternInstanceElement from)
		{
			if (m_LayoutContainerElem == null)
				return false;
			// Returns false before Load; otherwise rebuilds the drop-down first so that
			// UpdateCurrentLayout reads the new selection.
			PatternSettingsPart settingsPart = PatternSettings.Get(m_LayoutContainerElem.Instance.Model, WorkWithDevicesPattern.Definition).PatternPart;
			UpdateConfigurations(settingsPart);
			UpdateCurrentLayout(from, settingsPart);
			return true;
		}

		private void UpdateConfigurations(PatternSettingsPart settings)
		{
			PlatformLayouts layouts = new PlatformLayouts(settings, m_FixedMode);
			IEnumerable<LayoutConfiguration> configurations = layouts.Update(settings, m_LayoutContainerElem);
			m_DropDownButtonConfiguration.DropDownItems.Clear();
			// Prefers the current layout, otherwise the layout NoLayoutEditor last created.
			ToolStripItem itemToSelect = layouts.AddConfigurations(m_DropDownButtonConfiguration, configurations, m_CurrentLayout ?? m_NoLayoutEditor.LastCreatedLayout);
			m_DropDownButtonConfiguration.ToolTipText = Strings.FormatDefinedLayoutCount(m_DropDownButtonConfiguration.DropDownItems.Count);

			// Fallbacks in order: the name the user last chose, then an item whose PlatformOS
			// matches the main platform OS, then the first item. A match by name returns early and
			// so skips the button enabling below.
			if (itemToSelect == null && m_DropDownButtonConfiguration.DropDownItems.Count > 0)
			{
				if (NoLayoutEditor.LastSelectedLayoutName != null && SelectLayoutName(NoLayoutEditor.LastSelectedLayoutName))
					return;

				string platformOS = LayoutReferenceHelper.GetMainPlatformOS(m_LayoutContainerElem);
				itemToSelect = m_DropDownButtonConfiguration.FindItem(conf => conf.PlatformOS == platformOS);
				if (itemToSelect == null)
					itemToSelect = m_DropDownButtonConfiguration.DropDownItems[0];
			}

			m_DropDownButtonConfiguration.SelectItem(itemToSelect);

			m_AddButton.Enabled = m_DeleteButton.Enabled = !m_Site.ReadOnly;
		}

		public IPosition CurrentPosition
		{
			get
			{
				// A pending position takes precedence over the active editor's own position.
				IPosition p = m_SetCurrentPositionAfterLoad;
				if (p == null)
				{
					if (!(ActiveEditor is IPositionable ip))
						return null;
					p = ip.CurrentPosition;
				}

				return p;
			}
			set
			{
				if (m_LayoutContainerElem == null)
				{
					m_SetCurrentPositionAfterLoad = value;
					return;
				}

				// Layout control positions go straight to the active editor; pattern positions
				// first select the enclosing "Layout" element, and are ignored when none is found.
				if (value is ILayoutControlPosition)
				{
					if (ActiveEditor is IPositionable ip)
						ip.CurrentPosition = value;
					return;
				}

				if (value is IPatternPosition pat)
				{
					PatternInstanceElement el = pat.GetElement(m_LayoutContainerElem.Instance);
					while (el != null && el.Type != "Layout")
						el = el.Parent;
					if (el != null)
					{
						SelectLayout(el);
						if (ActiveEditor is IPositionable ip)
							ip.CurrentPosition = value;
					}
				}
			}
		}

		public TabPosition SelectedTab
		{
			get
			{
				// A stored tab is reported until the user picks a layout, after which the
				// drop-down text is used.
				if (m_LastTabPosition != null)
					return m_LastTabPosition;
				return new TabPosition { TabName = m_DropDownButtonConfiguration.Text };
			}

			set
			{
				m_LastTabPosition = value;
				if (value != null)
					SelectLayoutName(value.TabName);
			}
		}

		private bool SelectLayoutName(string layoutName)
		{
			object previousTag = m_DropDownButtonConfiguration.Tag;

			while (true)
			{
				// Retries with shorter prefixes, dropping one comma part each time: "A,B,C", then
				// "A,B", then "A", then false. The editor is rebuilt only when the selected Tag
				// actually changed.
				if (m_DropDownButtonConfiguration.SelectItemStartsWith(layoutName))
				{
					if (previousTag != m_DropDownButtonConfiguration.Tag)
						UpdateCurrentLayout(null, null);
					return true;
				}

				int i = layoutName.LastIndexOf(',');
				if (i < 0)
					return false;
				layoutName = layoutName.Substring(0, i);
			}
		}

		public PatternInstanceElement ContentElement
		{
			get { return m_LayoutContainerElem; }
		}

		public string ContentAttribute
		{
			get { return null; }
		}

		private void SelectConfiguration(ToolStripItem item)
		{
			// Skips the work when the item already holds the selected tag; a null item or one
			// without a tag always proceeds.
			if (item == null || item.Tag == null || !item.Tag.Equals(m_DropDownButtonConfiguration.Tag))
			{
				m_DropDownButtonConfiguration.SelectItem(item);
				UpdateCurrentLayout(null, null);
			}
		}

		void DropDownButtonConfiguration_ItemClick(object sender, EventArgs e)
		{
			// The editor is updated before the choice is recorded, so TriggerEditorFocusChanged
			// runs with the new editor in place.
			UpdateCurrentLayout(null, null);
			OnLayoutSelectedByUser();
		}
	}	
}
