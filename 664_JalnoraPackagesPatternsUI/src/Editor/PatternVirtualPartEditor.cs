/*
 * Shows a virtual part as one tab per pattern item, with a per-item editor that wraps a composite
 * instance editor, an apply-pattern checkbox and a warning label. Initialize builds the tabs from
 * the part's items, reselects the pattern last used for this object type from user settings, and
 * only then attaches the tab events. Item editors are created on first selection of their tab, and
 * only created editors receive DocumentChanged, UpdateData, save notifications and disposal.
 * Release stores the active pattern before disposing the item editors. Each item editor also
 * listens for new instance versions and swaps in a fresh instance editor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Location;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Udm.Framework;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;

namespace Jalnora.Packages.Patterns.UI.Editor
{
	public class PatternVirtualPartEditor : BaseEditorContainerFixed
	{
		/// <summary>
		/// Unscaled height kept free above the bottom-docked tab control; it is DPI-scaled in
		/// OnSizeChanged.
		/// </summary>
		private const int TAB_CONTROL_TOP_OFFSET = 30;
		/// <summary>
		/// Guards Release so saving the setting and disposing item editors happen once, since
		/// Release can be reached directly and again through Dispose.
		/// </summary>
		private bool m_Released = false;
		/// <summary>
		/// Shared by every editor instance and keyed by pattern definition; entries are never
		/// removed, and all access goes through the lock in GetPatternImage.
		/// </summary>
		private static readonly Dictionary<PatternDefinition, Bitmap> s_Bitmaps = new Dictionary<PatternDefinition, Bitmap>();
		private const string SETTINGS_SECTION = "PatternVirtualPartEditor";
		/// <summary>
		/// Settings key per object type: a type whose ToString gives "T" is stored under
		/// "Parent:T".
		/// </summary>
		private const string SETTINGS_KEY_FORMAT = "Parent:{0}";
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabControlPatterns;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private System.Windows.Forms.Label lblApplicablePatterns;

		/// <summary>
		/// Stored in each tab's Tag by AddPatternTab; Editor stays null until the tab is first
		/// selected.
		/// </summary>
		private class PatternTabInfo
		{
			public Infragistics.Win.UltraWinTabControl.UltraTab Tab { get; set; }
			public PatternVirtualPartItem Item { get; set; }
			public PatternVirtualPartItemEditor Editor { get; set; }
		}

		public PatternVirtualPartEditor()
		{
			InitializeComponent();

			// Fixing tabs appearance
			this.tabControlPatterns.Dock = DockStyle.Bottom;
			this.tabControlPatterns.ImageSize = ScreenDPI.DefaultImageSize;
			this.tabControlPatterns.ViewStyle = ViewStyle.Office2007;
			this.tabControlPatterns.Style = UltraTabControlStyle.WindowsLiveMessenger;
			this.tabControlPatterns.SelectedTabAppearance.BackColor = Office2007ColorTable.Colors.TabSelectedGradientLight;
			this.tabControlPatterns.TabHeaderAreaAppearance.BackColor = Office2007ColorTable.Colors.TabSelectedGradientDark;
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// Gives the tab control all height except the top offset; for example, with a control
			// height of 400 and ScaleHeight returning 30, the tabs get 370.
			this.tabControlPatterns.Height = this.Height - ScreenDPI.ScaleHeight(TAB_CONTROL_TOP_OFFSET);
		}

		public PatternVirtualPart Part
		{
			get
			{
				return base.Part as PatternVirtualPart;
			}
		}

		/// <summary>
		/// Yields only editors already built, so tabs never selected are skipped by every fan-out
		/// below.
		/// </summary>
		private IEnumerable<PatternVirtualPartItemEditor> Editors
		{
			get
			{
				foreach (UltraTab tab in this.tabControlPatterns.Tabs)
				{
					PatternTabInfo info = GetTabInfo(tab);
					if (info.Editor != null)
					{
						yield return info.Editor;
					}
				}
			}
		}

		/// <summary>
		/// Requires a selected tab, because GetTabInfo throws on a null tab.
		/// </summary>
		private PatternDefinition ActivePattern
		{
			get
			{
				return GetTabInfo(this.tabControlPatterns.SelectedTab).Item.Pattern;
			}
		}

		protected override Control ActiveEditor
		{
			get
			{
				return GetTabInfo(this.tabControlPatterns.SelectedTab).Editor;
			}
		}

		public override void Initialize()
		{
			base.Initialize();

			foreach (PatternVirtualPartItem item in this.Part.Items)
			{
				AddPatternTab(item);
			}

			// Falls back to the first tab when no pattern was saved or the saved pattern has no
			// tab in this part.
			UltraTab tabToActivate = null;
			PatternDefinition lastUsedPattern = LoadLastUsedPattern();
			if (lastUsedPattern != null)
			{
				PatternTabInfo info = FindTab(lastUsedPattern);
				if (info != null)
				{
					tabToActivate = info.Tab;
				}
			}
			if (tabToActivate == null && this.tabControlPatterns.Tabs.Count > 0)
			{
				tabToActivate = this.tabControlPatterns.Tabs[0];
			}

			// Setting SelectedTab runs before the handlers are attached, so both handlers are
			// invoked by hand to build the first editor and update services; attaching them
			// afterwards means they fire only for later tab changes.
			this.tabControlPatterns.SelectedTab = tabToActivate;
			tabControlPatterns_SelectedTabChanging(this, new SelectedTabChangingEventArgs(tabToActivate));
			tabControlPatterns_SelectedTabChanged(this, new SelectedTabChangedEventArgs(tabToActivate, null));
			this.tabControlPatterns.SelectedTabChanging += new SelectedTabChangingEventHandler(tabControlPatterns_SelectedTabChanging);
			this.tabControlPatterns.SelectedTabChanged += new SelectedTabChangedEventHandler(tabControlPatterns_SelectedTabChanged);
			this.tabControlPatterns.MouseClick += new MouseEventHandler(tabControlPatterns_MouseClick);
			Document.AfterSaveDocument += Document_AfterSaveDocument;
		}

		/// <summary>
		/// A click on a tab header, or on an element directly inside it, publishes that item's
		/// pattern instance as the current selection, with the edited object as context; clicks
		/// elsewhere or on items without an instance do nothing.
		/// </summary>
		private void tabControlPatterns_MouseClick(object sender, MouseEventArgs e)
		{
			UIElement elem = this.tabControlPatterns.UIElement.ElementFromPoint(e.Location);
			if (elem != null)
			{
				TabItemUIElement tabUIElem = elem as TabItemUIElement ?? elem.Parent as TabItemUIElement;
				if (tabUIElem != null)
				{
					UltraTab tab = tabUIElem.TabItem as UltraTab;
					if (tab != null)
					{
						PatternTabInfo info = tab.Tag as PatternTabInfo;
						if (info != null && info.Item != null)
						{
							object patternInstance = info.Item.PatternInstance;
							if (patternInstance != null)
							{
								UIServices.TrackSelection.OnSelectChange(patternInstance, Object);
							}
						}
					}
				}
			}
		}

		protected override void LoadDocument(object data)
		{
			base.LoadDocument(data);
		}

		/// <summary>
		/// The tab key is the pattern id as a string, and an underlined caption marks items whose
		/// ApplyPattern is set; Document_AfterSaveDocument reapplies the same rule.
		/// </summary>
		private void AddPatternTab(PatternVirtualPartItem item)
		{
			UltraTab tab = this.tabControlPatterns.Tabs.Add(item.Pattern.Id.ToString(), item.Pattern.Description);
			tab.Appearance.Image = GetPatternImage(item.Pattern);
			tab.Appearance.FontData.Underline = item.ApplyPattern ? DefaultableBoolean.True : DefaultableBoolean.False;
			tab.Tag = new PatternTabInfo { Tab = tab, Item = item };
		}

		/// <summary>
		/// Converts each pattern icon once and reuses the bitmap for every tab of that pattern in
		/// every editor instance.
		/// </summary>
		private static Bitmap GetPatternImage(PatternDefinition pattern)
		{
			lock (s_Bitmaps)
			{
				Bitmap bitmap;
				s_Bitmaps.TryGetValue(pattern, out bitmap);
				if (bitmap == null)
				{
					bitmap = GdiHelper.ToBitmap(pattern.Icon);
					s_Bitmaps[pattern] = bitmap;
				}
				return bitmap;
			}
		}

		/// <summary>
		/// Runs before the new tab is shown and builds its item editor only on first selection,
		/// docking it into the tab page and registering it as an inner editor; the wait cursor is
		/// restored in finally even if construction throws.
		/// </summary>
		private void tabControlPatterns_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
		{
			PatternTabInfo info = GetTabInfo(e.Tab);
			if (info.Editor == null)
			{
				Cursor cur = Cursor.Current;
				Cursor.Current = Cursors.WaitCursor;
				try
				{
					PatternVirtualPartItemEditor editor = new PatternVirtualPartItemEditor(this, info.Item);

					e.Tab.TabPage.Controls.Add(editor);

					editor.Dock = DockStyle.Fill;
					info.Editor = editor;
					RegisterInnerEditor(editor);
				}
				finally
				{
					Cursor.Current = cur;
				}
			}
		}

		/// <summary>
		/// Services are updated first so the focus change sees the ActiveEditor of the newly
		/// selected tab.
		/// </summary>
		private void tabControlPatterns_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			Jalnora.Architecture.UI.Framework.Helper.EditorServicesHelper.UpdateServices(this);
			TriggerEditorFocusChanged();
		}

		/// <summary>
		/// Returns the first tab whose item pattern equals the given one, or null when none does.
		/// </summary>
		private PatternTabInfo FindTab(PatternDefinition pattern)
		{
			foreach (UltraTab tab in this.tabControlPatterns.Tabs)
			{
				PatternTabInfo info = GetTabInfo(tab);
				if (info.Item.Pattern == pattern)
				{
					return info;
				}
			}
			return null;
		}

		private PatternVirtualPartItemEditor FindEditor(PatternDefinition pattern)
		{
			PatternTabInfo info = FindTab(pattern);
			if (info == null)
				return null;
			return info.Editor;
		}

		/// <summary>
		/// Every tab is created by AddPatternTab with a PatternTabInfo tag, so a missing tab or tag
		/// throws instead of returning null.
		/// </summary>
		private PatternTabInfo GetTabInfo(UltraTab tab)
		{
			if (tab == null)
				throw new ArgumentNullException("tab");
			PatternTabInfo info = tab.Tag as PatternTabInfo;
			if (info == null)
				throw new ArgumentNullException("tab.Tag");
			return info;
		}

		private PatternVirtualPartItemEditor GetEditor(UltraTab tab)
		{
			return GetTabInfo(tab).Editor;
		}

		/// <summary>
		/// The base result is returned unchanged; item editors use the notification only to refresh
		/// their save warning.
		/// </summary>
		public override bool DocumentChanged(object data)
		{
			bool ret = base.DocumentChanged(data);
			foreach (PatternVirtualPartItemEditor editor in Editors)
			{
				editor.DocumentChanged(data);
			}
			return ret;
		}

		/// <summary>
		/// Item editors push instance dirtiness onto their objects before the base update runs.
		/// </summary>
		public override void UpdateData()
		{
			foreach (PatternVirtualPartItemEditor editor in Editors)
			{
				editor.UpdateData();
			}
			base.UpdateData();
		}

		void Document_AfterSaveDocument(object sender, DocumentEventArgs e)
		{
			// Update underline for each tab if pattern instance was saved (marked as "set apply pattern")
			foreach (UltraTab tab in this.tabControlPatterns.Tabs)
			{
				PatternVirtualPartItem item = GetTabInfo(tab).Item;
				tab.Appearance.FontData.Underline = item.ApplyPattern ? DefaultableBoolean.True : DefaultableBoolean.False;
			}
		}

		/// <summary>
		/// Only the local cleanup is guarded; base Release runs on every call.
		/// </summary>
		public override void Release()
		{
			if (!m_Released)
			{
				SaveLastUsedPattern();

				foreach (PatternVirtualPartItemEditor editor in Editors)
				{
					editor.Dispose();
					editor.Site = null;
				}

				m_Released = true;
			}
			base.Release();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				Release();
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Stores the active pattern's id under the per-type key; nothing is written when there is
		/// no active pattern.
		/// </summary>
		private void SaveLastUsedPattern()
		{
			if (this.ActivePattern != null)
			{
				string key = string.Format(SETTINGS_KEY_FORMAT, Object.Type.ToString());
				ConfigurationHelper.SetUserSetting(SETTINGS_SECTION, key, this.ActivePattern.Id.ToString());
			}
		}

		/// <summary>
		/// Returns null when the setting is absent or does not parse as a Guid; otherwise the
		/// engine's lookup result is returned as is.
		/// </summary>
		private PatternDefinition LoadLastUsedPattern()
		{
			string key = string.Format(SETTINGS_KEY_FORMAT, Object.Type.ToString());

			Guid suggestedPattern;
			string patternIdStr;
			if (ConfigurationHelper.TryGetUserSetting(SETTINGS_SECTION, key, out patternIdStr) && GuidString.TryParseGuid(patternIdStr, out suggestedPattern))
			{
				return PatternEngine.GetPatternDefinition(suggestedPattern);
			}
			return null;
		}

		/// <summary>
		/// Non-pattern positions are ignored; the position is forwarded only when the pattern's tab
		/// exists and its editor has been built.
		/// </summary>
		public override IPosition CurrentPosition
		{
			set
			{
				IPatternPosition ppos = value as IPatternPosition;
				if (ppos != null)
				{
					PatternTabInfo info = FindTab(ppos.Pattern);
					if (info != null)
					{
						this.tabControlPatterns.SelectedTab = info.Tab;
					}

					if (info != null && info.Editor != null)
					{
						info.Editor.CurrentPosition = value;
					}
				}
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatternVirtualPartEditor));
			this.tabControlPatterns = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.lblApplicablePatterns = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.tabControlPatterns)).BeginInit();
			this.tabControlPatterns.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlPatterns
			// 
			resources.ApplyResources(this.tabControlPatterns, "tabControlPatterns");
			this.tabControlPatterns.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabControlPatterns.Name = "tabControlPatterns";
			this.tabControlPatterns.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabControlPatterns.AllowTabClosing = false;
			// 
			// ultraTabSharedControlsPage1
			// 
			resources.ApplyResources(this.ultraTabSharedControlsPage1, "ultraTabSharedControlsPage1");
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			// 
			// lblApplicablePatterns
			// 
			resources.ApplyResources(this.lblApplicablePatterns, "lblApplicablePatterns");
			this.lblApplicablePatterns.Name = "lblApplicablePatterns";
			// 
			// PatternVirtualPartEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblApplicablePatterns);
			this.Controls.Add(this.tabControlPatterns);
			this.Name = "PatternVirtualPartEditor";
			((System.ComponentModel.ISupportInitialize)(this.tabControlPatterns)).EndInit();
			this.tabControlPatterns.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

	}

	/// <summary>
	/// Edits one pattern item: hosts the instance editor, mirrors ApplyPattern in a checkbox, and
	/// forwards position and commands to the instance editor.
	/// </summary>
	public class PatternVirtualPartItemEditor : Jalnora.Architecture.UI.Framework.Editors.EditorContainerFixed, IPositionable, Jalnora.Common.Framework.Commands.ICommandTarget
	{
		private readonly PatternVirtualPartEditor m_Site;
		private readonly PatternVirtualPartItem m_Item;
		/// <summary>
		/// Set when the item has no pattern instance yet; the next save that yields an instance
		/// shows and initializes the instance editor and clears the flag.
		/// </summary>
		private bool m_InitializePending = false;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox cbApplyPattern;
		private System.Windows.Forms.Panel pnlTop;
		private CompositeInstanceEditorControl instanceEditor;
		private System.Windows.Forms.Label lblWarning;

		public PatternVirtualPartItemEditor(PatternVirtualPartEditor site, PatternVirtualPartItem item)
		{
			this.InitializeComponent();

			m_Site = site;
			m_Item = item;

			this.lblWarning.Image = Jalnora.Common.Helpers.GDI.GdiHelper.ToBitmap(Jalnora.Elderen.Common.Resources.Images.StatusWarning);

			InitializeEditor();

			// Participate for AfterPatternInstanceChanged events. This event is fired when the
			// instance editor opens a new version of the object (auto migration)
			item.Object.KB.Events.Participate(this);
		}

		/// <summary>
		/// The instance editor is registered even while hidden, so Release can always unregister
		/// it; the checkbox handler is attached after setting Checked so the initial value does not
		/// mark the part dirty.
		/// </summary>
		private void InitializeEditor()
		{
			if (Item.PatternInstance != null)
			{
				instanceEditor.Show();
				instanceEditor.Initialize(Site, Item.PatternInstance);
			}
			else
			{
				instanceEditor.Hide();
				m_InitializePending = true;
			}
			RegisterInnerEditor(instanceEditor);

			this.Site.Document.AfterSaveDocument += Document_AfterSaveDocument;

			this.cbApplyPattern.Checked = Item.ApplyPattern;
			this.cbApplyPattern.CheckedChanged += new EventHandler(checkBox1_CheckedChanged);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				Release();
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Unsubscribes from save events and revokes event participation on both the site object's
		/// KB and the item object's KB, the latter even when the site has no document.
		/// </summary>
		public void Release()
		{
			instanceEditor.Release();

			UnregisterInnerEditor(instanceEditor);
			if (this.Site?.Document != null)
			{
				this.Site.Document.AfterSaveDocument -= Document_AfterSaveDocument;
				this.Site.Object.KB.Events.Revoke(this);
			}
			m_Item.Object.KB.Events.Revoke(this);
		}

		private PatternVirtualPartEditor Site
		{
			get { return m_Site; }
		}

		private PatternVirtualPartItem Item
		{
			get { return m_Item; }
		}

		/// <summary>
		/// Only raises the object's dirty flag; it never clears it.
		/// </summary>
		public void UpdateData()
		{
			if (Item.PatternInstance != null && Item.PatternInstance.Dirty)
			{
				Item.Object.Dirty = true;
			}
		}

		public IPosition CurrentPosition
		{
			get
			{
				return instanceEditor.CurrentPosition;
			}
			set
			{
				instanceEditor.CurrentPosition = value;
			}
		}

		/// <summary>
		/// Before the first initialization a save may supply the instance; afterwards each save
		/// just refreshes the view.
		/// </summary>
		void Document_AfterSaveDocument(object sender, DocumentEventArgs e)
		{
			if (m_InitializePending)
			{
				if (Item.PatternInstance != null)
				{
					instanceEditor.Show();
					instanceEditor.Initialize(Site, Item.PatternInstance);
					m_InitializePending = false;
				}
			}
			else
			{
				instanceEditor.RefreshView();
			}
		}

		public void DocumentChanged(object data)
		{
			RefreshSaveWarning();
		}

		[Microsoft.Practices.CompositeUI.EventBroker.EventSubscription("event://PatternUI/AfterPatternInstanceChanged")]
		public void OnAfterPatternInstanceChanged(object sender, Jalnora.Architecture.Common.Events.KBObjectEventArgs args)
		{
			// The handler can run off the UI thread, so the work is marshalled through
			// InvokeIfRequired.
			UIServices.Environment.InvokeIfRequired(
				() =>
				{
					Jalnora.Architecture.Common.Objects.KBObject part = args.KBObject;

					// Only react when the instance belongs to my parent and is a different version
					// than the one being edited (auto migration)
					if (part.Parent.Key == Site.Object.Key && instanceEditor.Instance != null && instanceEditor.Instance.VersionId != part.VersionId)
					{
						Jalnora.Packages.Patterns.Objects.PatternInstance currpart = part as Jalnora.Packages.Patterns.Objects.PatternInstance;
						if (currpart == null)
						{
							return;
						}
						// The old instance editor is replaced by a fresh one at the same child
						// index, keeping its place in the docking order, and the position captured
						// before removal is restored afterwards.
						m_Item.PatternInstance = currpart;
						this.SuspendLayout();
						IPosition currpos = this.instanceEditor.CurrentPosition;

						int index = this.Controls.IndexOf(instanceEditor);
						this.Controls.Remove(instanceEditor);
						instanceEditor.Release();
						this.UnregisterInnerEditor(instanceEditor);
						instanceEditor.Dispose();
						this.instanceEditor = new CompositeInstanceEditorControl() { Dock = DockStyle.Fill };
						this.Controls.Add(instanceEditor);
						this.Controls.SetChildIndex(instanceEditor, index);
						instanceEditor.Initialize(Site, Item.PatternInstance);
						this.RegisterInnerEditor(instanceEditor);
						ScopedValuesCache.Clear();
						instanceEditor.CurrentPosition = currpos;

						this.ResumeLayout();
					}
				}
			);
		}

		/// <summary>
		/// Writes the checkbox into the item and marks the viewed document part dirty so the change
		/// is saved.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, EventArgs e)
		{
			Item.ApplyPattern = this.cbApplyPattern.Checked;

			// Mark the virtual part as dirty
			((this.Site.Viewed) as IGxDocumentPart).Dirty = true;
			RefreshSaveWarning();
		}

		/// <summary>
		/// For example, a dirty instance editor, an unchecked box and an instance with Id 0 show
		/// the warning; checking the box hides it again.
		/// </summary>
		private void RefreshSaveWarning()
		{
			this.lblWarning.Visible =
				this.instanceEditor.Dirty &&
				!this.cbApplyPattern.Checked &&
				Item.PatternInstance != null &&
				Item.PatternInstance.Id == 0;
		}

		protected override Control ActiveEditor
		{
			get
			{
				return this.instanceEditor;
			}
		}

		/// <summary>
		/// Command execution and state queries are passed unchanged to the instance editor.
		/// </summary>
		public bool Exec(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData cmdData)
		{
			return this.instanceEditor.Exec(cmdKey, cmdData);
		}

		public bool QueryState(Jalnora.Common.Framework.Commands.CommandKey cmdKey, Jalnora.Common.Framework.Commands.CommandData cmdData, ref Jalnora.Common.Framework.Commands.CommandStatus status)
		{
			return this.instanceEditor.QueryState(cmdKey, cmdData, ref status);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatternVirtualPartItemEditor));
			this.cbApplyPattern = new System.Windows.Forms.CheckBox();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.lblWarning = new System.Windows.Forms.Label();
			this.instanceEditor = new Jalnora.Packages.Patterns.UI.Editor.CompositeInstanceEditorControl();
			this.pnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbApplyPattern
			// 
			resources.ApplyResources(this.cbApplyPattern, "cbApplyPattern");
			this.cbApplyPattern.Name = "cbApplyPattern";
			this.cbApplyPattern.UseVisualStyleBackColor = true;
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.lblWarning);
			this.pnlTop.Controls.Add(this.cbApplyPattern);
			resources.ApplyResources(this.pnlTop, "pnlTop");
			this.pnlTop.Name = "pnlTop";
			// 
			// lblWarning
			// 
			resources.ApplyResources(this.lblWarning, "lblWarning");
			this.lblWarning.Name = "lblWarning";
			// 
			// instanceEditor
			// 
			resources.ApplyResources(this.instanceEditor, "instanceEditor");
			this.instanceEditor.Name = "instanceEditor";
			// 
			// PatternVirtualPartItemEditor
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.instanceEditor);
			this.Controls.Add(this.pnlTop);
			this.Name = "PatternVirtualPartItemEditor";
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
