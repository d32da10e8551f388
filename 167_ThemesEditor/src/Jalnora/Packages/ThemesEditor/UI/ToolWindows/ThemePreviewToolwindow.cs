/*
 * Shows a live preview of the selected theme's CSS applied to sample HTML pages, chosen from a
 * tree of built-in control previews and custom HTML files. Selection changes and saves of the
 * shown theme go to UpdateFromTheme, which fetches the CSS on a BackgroundWorker. When that
 * finishes, the CSS is stored in CurrentStyle, which re-renders the selected tree node into the
 * browser. Custom file HTML is loaded through an MSHTML document and kept in an MRU cache whose
 * source is the custom views root node. The list of custom files is kept as XML in the user
 * application data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Framework.Commands;
using Jalnora.FrameworkDE;
using Jalnora.Elderen.Common.Objects;
using Loc = Jalnora.Packages.ThemesEditor.Resources.Strings;
using ComInterop = Comzept.Genesis.NetRix.ComInterop;
using Jalnora.Packages.ThemesEditor.UI.Editors;
using Jalnora.Packages.ThemesEditor.Data.Preview;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Common.Helpers.IO;
using Jalnora.Packages.ThemesEditor.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Objects;
using System.ComponentModel;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.ThemesEditor.Resources;

namespace Jalnora.Packages.ThemesEditor.UI.ToolWindows
{
	/// <summary>
	/// The constructor passes this type's GUID to the selection service, so this attribute value is
	/// the key under which the window subscribes.
	/// </summary>
	[System.Runtime.InteropServices.Guid("B1183296-96AB-43e0-A025-50E9D35F94E3")]
	internal class ThemePreviewToolwindow : AbstractToolWindow, ISelectionListener
	{
		/// <summary>
		/// Keyed by the lower-cased file path, so two paths that differ only in case are added
		/// once; the values are copied into Settings.CustomViews when saving.
		/// </summary>
		private readonly Dictionary<string, ThemePreviewCustomView> m_CustomViews = new Dictionary<string, ThemePreviewCustomView>();
		private ThemePreviewSettings m_Settings;

		private ViewControlNode m_DefaultView;
		private CustomViewsNodes m_CustomViewsNode;
		private MRUCache<string, string> m_HtmlSourcesCache;

		private CustomViewsNodes CustomViewNode
		{
			get { return m_CustomViewsNode ?? (m_CustomViewsNode = new CustomViewsNodes()); }
		}

		private MRUCache<string, string> HtmlSourcesCache
		{
			// On a miss the cache asks the custom views root node, whose Get finds the file node
			// by its Name (the full path) and calls LoadHtml; 10 is passed as the second
			// constructor argument.
			get { return m_HtmlSourcesCache ?? (m_HtmlSourcesCache = new MRUCache<string, string>(CustomViewNode, 10)); }
		}

		private Dictionary<string, ThemePreviewCustomView> CustomViews
		{
			get { return m_CustomViews; }
		}

		/// <summary>
		/// Identifies the shown theme by entity key and version, so another version of the same
		/// theme compares unequal and causes a reload.
		/// </summary>
		private ObjectVersionKey m_CurrentTheme;
		private class ObjectVersionKey
		{
			private readonly Jalnora.Udm.Framework.EntityKey m_Key;
			private readonly int m_Version;

			public ObjectVersionKey(Jalnora.Udm.Framework.EntityKey key, int version)
			{
				m_Key = key;
				m_Version = version;
			}

			public Jalnora.Udm.Framework.EntityKey Key
			{
				get { return m_Key; }
			}

			public override bool Equals(object obj)
			{
				ObjectVersionKey ovk = obj as ObjectVersionKey;

				// Equality needs the same entity key and the same version; a null or
				// non-ObjectVersionKey argument gives false.
				return ovk != null && m_Key == ovk.m_Key && m_Version == ovk.m_Version;
			}

			public override int GetHashCode()
			{
				// Equal key and version always give equal hashes, as Equals requires.
				return m_Key.GetHashCode() ^ m_Version.GetHashCode();
			}

			public static bool operator ==(ObjectVersionKey ovk1, ObjectVersionKey ovk2)
			{
				// True when both are the same reference, including both null; a null left side
				// with a non-null right side gives false, and otherwise Equals decides.
				return ReferenceEquals(ovk1, ovk2) || (!ReferenceEquals(ovk1, null) && ovk1.Equals(ovk2));
			}

			public static bool operator !=(ObjectVersionKey ovk1, ObjectVersionKey ovk2)
			{
				return !(ovk1 == ovk2);
			}
		}

		private string m_CurrentStyle;
		private BackgroundWorker m_UpdateFromThemeWorker;
		private Theme m_UpdateFromThemeSelected;

		/// <summary>
		/// Created when the type is first used; ViewFileNameNode.GetHtml reaches the cache and the
		/// current style through Instance rather than through the window holding the node.
		/// </summary>
		private static readonly ThemePreviewToolwindow m_Own = new ThemePreviewToolwindow();

		public static ThemePreviewToolwindow Instance
		{
			get { return m_Own; }
		}

		public ThemePreviewToolwindow()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// After this subscription the selection service calls OnSelectChange.
			UIServices.TrackSelection.Subscribe(typeof(ThemePreviewToolwindow).GUID, this);

			UIServices.DocumentManager.AfterSaveDocument += new EventHandler<DocumentEventArgs>(DocumentManager_AfterSaveDocument);

			this.Icon = Jalnora.Elderen.UI.Resources.Images.ThemePreview;
		}

		private void DocumentManager_AfterSaveDocument(object sender, DocumentEventArgs e)
		{
			// Only the entity key is compared, so a save of the shown theme refreshes it whatever
			// its version.
			if (m_CurrentTheme != null && e.Document.Key == m_CurrentTheme.Key)
			{
				UpdateFromTheme((Theme)e.Document.Object);
			}
		}

		private string GetSettingsPath()
		{
			return Path.Combine(PathHelper.UserAppDataPath, "ThemePreviewSettings.xml");
		}

		private ThemePreviewSettings Settings
		{
			// Loaded lazily from the XML file; a missing file, a deserialization exception or a
			// null result all fall back to new default settings, so this never returns null.
			get
			{
				if (m_Settings == null)
				{
					if (File.Exists(GetSettingsPath()))
						try
						{
							m_Settings = XmlSerializer<ThemePreviewSettings>.Deserialize(GetSettingsPath());
						}
						catch
						{
							m_Settings = null;
						}

					if (m_Settings == null)
						m_Settings = new ThemePreviewSettings();
				}

				return m_Settings;
			}
		}

		private void SaveSettings()
		{
			try
			{
				// The saved list is rebuilt from the dictionary so deletions and additions made in
				// the tree are written; any exception is caught and dropped.
				Settings.CustomViews.Clear();
				foreach (ThemePreviewCustomView cv in CustomViews.Values)
					Settings.CustomViews.Add(cv);

				XmlSerializer<ThemePreviewSettings>.Serialize(Settings, GetSettingsPath());
			}
			catch
			{
			}
		}

		private void ThemePreviewToolwindow_Load(object sender, EventArgs e)
		{
			// Builds the tree: the control group, then the custom views root filled from
			// .html/.htm files in Themes\Preview and from saved settings, sorted, and only then
			// the default node inserted at index 0 so it stays first.
			SetCurrentThemeName(null);

			m_DefaultView = new ViewControlNode("<Default>", null);

			TreeNode controls = null;
			foreach (string s in PreviewHelper.GetControlResourceNames())
			{
				// HtmlDefault is kept out of the list, and the group node is created only when at
				// least one other resource name exists.
				if (s != "HtmlDefault")
				{
					if (controls == null)
						controls = new TreeNode("GeneXus Controls");

					controls.Nodes.Add(new ViewControlNode(s));
				}
			}
			if (controls != null)
				this.treeViews.Nodes.Add(controls);

			this.treeViews.Nodes.Add(CustomViewNode);
			string dir = Path.Combine(PathHelper.PackagesPath, @"Themes\Preview");
			foreach (string fn in Directory.GetFiles(dir))
			{
				string ext = Path.GetExtension(fn).ToLower();
				if (ext == ".html" || ext == ".htm")
					AddCustomViewNode(fn);
			}
			foreach (ThemePreviewCustomView cv in Settings.CustomViews)
				AddCustomViewNode(cv.FileName);
			this.treeViews.Sort();

			this.treeViews.Nodes.Insert(0, m_DefaultView);

			// Selecting the node raises AfterSelect, which renders the default view with the
			// current, initially empty, style.
			this.treeViews.SelectedNode = m_DefaultView;
		}

		private void AddCustomViewNode(string fileName)
		{
			// The dictionary key is lower-cased but the new node keeps the original path as its
			// Name and text.
			string key = fileName.ToLower();
			if (!CustomViews.ContainsKey(key))
			{
				CustomViews.Add(key, new ThemePreviewCustomView(fileName));
				CustomViewNode.Nodes.Add(new ViewFileNameNode(fileName));
			}
		}

		private void DeleteCustomViewNode(ViewFileNameNode node)
		{
			string key = node.FileName.ToLower();
			if (CustomViews.ContainsKey(key))
				CustomViews.Remove(key);

			// Removes the node from its parent in the tree as well as from the dictionary.
			node.Parent.Nodes.Remove(node);
		}

		private void SetCurrentThemeName(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				this.lblThemeName.Text = Loc.ThemePreviewNoneSelectedTheme;
			}
			else
			{
				this.lblThemeName.Text = name;
			}
		}

		private void treeViews_AfterSelect(object sender, TreeViewEventArgs e)
		{
			SetSource(e.Node as IViewNode);
		}

		private void SetSource(IViewNode node)
		{
			// Group nodes such as the controls group and the custom views root are not IViewNode,
			// so selecting them leaves the browser unchanged.
			if (node != null)
			{
				this.previewBrowser.Source = node.GetHtml(CurrentStyle);
			}
		}

		private string CurrentStyle
		{
			get
			{
				// A null style is read as an empty string; the setter re-renders the selected
				// node, which is how the worker's result reaches the browser.
				if (m_CurrentStyle == null)
					m_CurrentStyle = string.Empty;

				return m_CurrentStyle;
			}
			set
			{
				m_CurrentStyle = value;
				SetSource(treeViews.SelectedNode as IViewNode);
			}
		}

		public bool OnSelectChange(Common.Framework.Selection.ISelectionContainer pSC)
		{
			// The theme comes from a selected Theme, from the owning object of a selected
			// ThemeStyle's part, or from a ThemeStylesPartEditor container.
			Theme theme = null;
			ObjectVersionKey key = null;

			if (pSC != null)
			{
				if (pSC.SelectedObject is Theme)
					theme = (Theme)pSC.SelectedObject;
				else if (pSC.SelectedObject is Jalnora.Elderen.Common.Objects.Themes.ThemeStyle)
					theme = ((Jalnora.Elderen.Common.Objects.Themes.ThemeStyle)pSC.SelectedObject).Part.KBObject as Theme;
				else if (pSC is ThemeStylesPartEditor)
					theme = ((ThemeStylesPartEditor)pSC).Object as Theme;

				if (pSC == this)
				{
					// When this window is the container the key stays the current one, so no
					// reload happens.
					key = m_CurrentTheme;
				}
				else if (theme != null)
				{
					key = new ObjectVersionKey(theme.Key, theme.VersionId);
				}
			}

			// A reload runs only when the key changed: the same theme with the same version does
			// nothing, while no theme (key null) clears a shown theme.
			if (m_CurrentTheme != key)
				UpdateFromTheme(theme);

			return true;
		}

		private void UpdateFromTheme(Theme selectedTheme)
		{
			if (selectedTheme == null)
			{
				m_CurrentTheme = null;
				SetCurrentThemeName(null);
			}
			else
			{
				// The label shows a loading text now and is replaced by the plain name when the
				// worker completes.
				m_CurrentTheme = new ObjectVersionKey(selectedTheme.Key, selectedTheme.VersionId);
				SetCurrentThemeName(Loc.FormatThemePreviewLoadingTheme(selectedTheme.Name));
			}

			// One worker is created and reused; its handlers are attached only here.
			if (m_UpdateFromThemeWorker == null)
			{
				m_UpdateFromThemeWorker = new BackgroundWorker();
				m_UpdateFromThemeWorker.WorkerSupportsCancellation = true;
				m_UpdateFromThemeWorker.DoWork += new DoWorkEventHandler(UpdateFromTheme_DoWork);
				m_UpdateFromThemeWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UpdateFromTheme_RunWorkerCompleted);
			}

			// If the worker is busy it is not restarted; its DoWork loop re-reads this field and
			// picks up the newer theme.
			m_UpdateFromThemeSelected = selectedTheme;

			if (!m_UpdateFromThemeWorker.IsBusy)
				m_UpdateFromThemeWorker.RunWorkerAsync();
		}

		private void UpdateFromTheme_DoWork(object sender, DoWorkEventArgs e)
		{
			// Esto es un while para resolver el caso en que el SelectionManager me pase antes un seleccionado y luego otro,
			// para evitar el cargar la CSS inutilmente. Casi seguro que es necesaria una mejor sincronizacion.
			Theme theme;
			do
			{
				theme = m_UpdateFromThemeSelected;
				// Example: theme A is read and its CSS fetched; if B is stored meanwhile, the
				// check sees A differs from B and fetches B's CSS, so the result matches the last
				// request. A null theme yields a null result.
				e.Result = theme == null ? null : theme.GetCssSource(string.Empty);
			}
			while (theme != m_UpdateFromThemeSelected);
		}

		private void UpdateFromTheme_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// When the theme was null the label already shows the no-theme text, so only a
			// non-null theme updates it.
			if (m_UpdateFromThemeSelected != null)
			{
				SetCurrentThemeName(m_UpdateFromThemeSelected.Name);
				m_UpdateFromThemeSelected = null;
			}

			// A null result becomes an empty style through the getter, and setting it re-renders
			// the preview.
			this.CurrentStyle = (string)e.Result;
		}

		private void treeViews_MouseClick(object sender, MouseEventArgs e)
		{
			// A right-click without modifier keys first selects the node under the pointer, then
			// shows the menu for the custom views root (matched by Name) or for a file node; other
			// nodes get no menu.
			if (e.Button == MouseButtons.Right && Control.ModifierKeys == 0)
			{
				TreeNode node = treeViews.GetNodeAt(e.Location);
				if (node != null)
				{
					if (treeViews.SelectedNode != node)
						treeViews.SelectedNode = node;

					if (node.Name == "CustomViews")
					{
						UIServices.Menu.ShowContextMenu(Package.My.Id, "PreviewCustomViewsContext", PointToScreen(e.Location));
					}
					else if (treeViews.SelectedNode is ViewFileNameNode)
					{
						UIServices.Menu.ShowContextMenu(Package.My.Id, "PreviewCustomViewContext", PointToScreen(e.Location));
					}
				}
			}
		}

		public override void OnClose()
		{
			// Writes the Settings object as it stands, outside any try block.
			XmlSerializer<ThemePreviewSettings>.Serialize(Settings, GetSettingsPath());

			base.OnClose();
		}

		internal void AddCustomViews(string[] fileNames)
		{
			// Paths already present, ignoring case, are skipped by AddCustomViewNode.
			foreach (string fn in fileNames)
				AddCustomViewNode(fn);
		}

		internal bool SelectedIsDeletable()
		{
			ViewFileNameNode vfn = treeViews.SelectedNode as ViewFileNameNode;
			// Every file node built in this class uses the one-argument constructor, so each is
			// deletable.
			return vfn != null && vfn.Deletable;
		}

		internal bool DeleteCustomView()
		{
			if (SelectedIsDeletable())
			{
				ViewFileNameNode node = (ViewFileNameNode)treeViews.SelectedNode;
				// Returns true only after the user answers Yes and the node is removed.
				if (StandardMessageBox.Show(Messages.FormatAskWantToDeleteCustomView(node.Name), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					DeleteCustomViewNode(node);
					return true;
				}
			}

			return false;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			CommandStatus status = new CommandStatus(Jalnora.Common.Framework.Commands.CommandState.Enabled);
			// The command runs only when QueryState returns true and reports Enabled.
			if (Package.My.QueryState(CommandKeys.Themes.PreviewAddCustomView, null, ref status) && status.State == Jalnora.Common.Framework.Commands.CommandState.Enabled)
				Package.My.Exec(CommandKeys.Themes.PreviewAddCustomView, null);
		}

		#region Windows Forms Designer generated code
		protected override void Dispose(bool disposing)
		{
			// Settings are written before components are released, whether or not disposing is
			// true.
			SaveSettings();

			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThemePreviewToolwindow));
			this.spltContainer = new System.Windows.Forms.SplitContainer();
			this.treeViews = new System.Windows.Forms.TreeView();
			this.pnlInfo = new System.Windows.Forms.Panel();
			this.lblThemeName = new System.Windows.Forms.Label();
			this.lblThemeTitle = new System.Windows.Forms.Label();
			this.pnlActions = new System.Windows.Forms.Panel();
			this.btnAdd = new System.Windows.Forms.Button();
			this.previewBrowser = new Jalnora.Packages.ThemesEditor.UI.ToolWindows.ThemePreviewHtmlBrowser();
			this.spltContainer.Panel1.SuspendLayout();
			this.spltContainer.Panel2.SuspendLayout();
			this.spltContainer.SuspendLayout();
			this.pnlInfo.SuspendLayout();
			this.pnlActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// spltContainer
			// 
			this.spltContainer.AccessibleDescription = null;
			this.spltContainer.AccessibleName = null;
			resources.ApplyResources(this.spltContainer, "spltContainer");
			this.spltContainer.BackgroundImage = null;
			this.spltContainer.Font = null;
			this.spltContainer.Name = "spltContainer";
			// 
			// spltContainer.Panel1
			// 
			this.spltContainer.Panel1.AccessibleDescription = null;
			this.spltContainer.Panel1.AccessibleName = null;
			resources.ApplyResources(this.spltContainer.Panel1, "spltContainer.Panel1");
			this.spltContainer.Panel1.BackgroundImage = null;
			this.spltContainer.Panel1.Controls.Add(this.treeViews);
			this.spltContainer.Panel1.Controls.Add(this.pnlInfo);
			this.spltContainer.Panel1.Controls.Add(this.pnlActions);
			this.spltContainer.Panel1.Font = null;
			// 
			// spltContainer.Panel2
			// 
			this.spltContainer.Panel2.AccessibleDescription = null;
			this.spltContainer.Panel2.AccessibleName = null;
			resources.ApplyResources(this.spltContainer.Panel2, "spltContainer.Panel2");
			this.spltContainer.Panel2.BackgroundImage = null;
			this.spltContainer.Panel2.Controls.Add(this.previewBrowser);
			this.spltContainer.Panel2.Font = null;
			// 
			// treeViews
			// 
			this.treeViews.AccessibleDescription = null;
			this.treeViews.AccessibleName = null;
			resources.ApplyResources(this.treeViews, "treeViews");
			this.treeViews.BackgroundImage = null;
			this.treeViews.Font = null;
			this.treeViews.Name = "treeViews";
			this.treeViews.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeViews_MouseClick);
			this.treeViews.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViews_AfterSelect);
			// 
			// pnlInfo
			// 
			this.pnlInfo.AccessibleDescription = null;
			this.pnlInfo.AccessibleName = null;
			resources.ApplyResources(this.pnlInfo, "pnlInfo");
			this.pnlInfo.BackgroundImage = null;
			this.pnlInfo.Controls.Add(this.lblThemeName);
			this.pnlInfo.Controls.Add(this.lblThemeTitle);
			this.pnlInfo.Font = null;
			this.pnlInfo.Name = "pnlInfo";
			// 
			// lblThemeName
			// 
			this.lblThemeName.AccessibleDescription = null;
			this.lblThemeName.AccessibleName = null;
			resources.ApplyResources(this.lblThemeName, "lblThemeName");
			this.lblThemeName.Font = null;
			this.lblThemeName.Name = "lblThemeName";
			// 
			// lblThemeTitle
			// 
			this.lblThemeTitle.AccessibleDescription = null;
			this.lblThemeTitle.AccessibleName = null;
			resources.ApplyResources(this.lblThemeTitle, "lblThemeTitle");
			this.lblThemeTitle.Font = null;
			this.lblThemeTitle.Name = "lblThemeTitle";
			// 
			// pnlActions
			// 
			this.pnlActions.AccessibleDescription = null;
			this.pnlActions.AccessibleName = null;
			resources.ApplyResources(this.pnlActions, "pnlActions");
			this.pnlActions.BackgroundImage = null;
			this.pnlActions.Controls.Add(this.btnAdd);
			this.pnlActions.Font = null;
			this.pnlActions.Name = "pnlActions";
			// 
			// btnAdd
			// 
			this.btnAdd.AccessibleDescription = null;
			this.btnAdd.AccessibleName = null;
			resources.ApplyResources(this.btnAdd, "btnAdd");
			this.btnAdd.BackgroundImage = null;
			this.btnAdd.Font = null;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// previewBrowser
			// 
			this.previewBrowser.AccessibleDescription = null;
			this.previewBrowser.AccessibleName = null;
			resources.ApplyResources(this.previewBrowser, "previewBrowser");
			this.previewBrowser.BackgroundImage = null;
			this.previewBrowser.Font = null;
			this.previewBrowser.Name = "previewBrowser";
			this.previewBrowser.Source = null;
			// 
			// ThemePreviewToolwindow
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.Controls.Add(this.spltContainer);
			this.Font = null;
			this.Name = "ThemePreviewToolwindow";
			this.Load += new System.EventHandler(this.ThemePreviewToolwindow_Load);
			this.spltContainer.Panel1.ResumeLayout(false);
			this.spltContainer.Panel2.ResumeLayout(false);
			this.spltContainer.ResumeLayout(false);
			this.pnlInfo.ResumeLayout(false);
			this.pnlInfo.PerformLayout();
			this.pnlActions.ResumeLayout(false);
			this.ResumeLayout(false);

        }
		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer spltContainer;
		private System.Windows.Forms.TreeView treeViews;
		private System.Windows.Forms.Button btnAdd;
		private ThemePreviewHtmlBrowser previewBrowser;
		private System.Windows.Forms.Panel pnlActions;
		private System.Windows.Forms.Panel pnlInfo;
		private System.Windows.Forms.Label lblThemeName;
		private System.Windows.Forms.Label lblThemeTitle;

		#region Interfaces, classes, etc
		/// <summary>
		/// Implemented by tree nodes that can render a preview; styleCode is the CSS to apply.
		/// </summary>
		public interface IViewNode
		{
			string GetHtml(string styleCode);
		}

		private class ViewFileNameNode : TreeNode, IViewNode
		{
			public ViewFileNameNode(string fileName)
				: this(fileName, true)
			{
			}

			/// <summary>
			/// Node text is "name (path)", while Name holds the full path so the cache source can
			/// find the node by key.
			/// </summary>
			public ViewFileNameNode(string fileName, bool deletable) :
				base(string.Format("{0} ({1})", Path.GetFileNameWithoutExtension(fileName), fileName))
			{
				this.Name = fileName;
				this.FileName = fileName;
				this.Deletable = deletable;
			}

			public string FileName { get; private set; }

			public bool Deletable { get; private set; }

			public string GetHtml(string styleCode)
			{
				string text;

				// The styleCode argument is not used; the cache returns HTML with the style
				// placeholder, loaded on a miss through CustomViewsNodes.Get, and the window's
				// current style replaces it.
				ThemePreviewToolwindow.Instance.HtmlSourcesCache.Get(this.FileName, out text);

				if (!string.IsNullOrEmpty(text))
					return text.Replace("{ThemePreviewDynamicStyle}", ThemePreviewToolwindow.Instance.CurrentStyle);

				return string.Empty;
			}

			public string LoadHtml()
			{
				try
				{
					// Se creó el ToolWindow con la referencia de COM Interop, pero al igual que el control ThemePreview (que estaba basado en el ThemeEditor.Package)
					// aún no está nutrido de funciones del INetRix, por eso la declaración de 'cm.MsHtml.IHTMLDocument2' la dejé hardcodeado
					ComInterop.Interop.IHTMLDocument2 htmPage = new ComInterop.Interop.HTMLDocument() as ComInterop.Interop.IHTMLDocument2;
					if (htmPage != null)
					{
						// The file is loaded into an MSHTML document in design mode through
						// IPersistFile.
						htmPage.SetDesignMode("On");

						System.Runtime.InteropServices.ComTypes.IPersistFile pf = htmPage as System.Runtime.InteropServices.ComTypes.IPersistFile;
						if (pf != null)
						{
							pf.Load(this.FileName, 0x00000040);

							// Loading is asynchronous, so this pumps the message loop until the
							// document has a body.
							while (htmPage.GetBody() == null)
								Application.DoEvents();

							ComInterop.Interop.IHTMLElement container = htmPage.GetBody().GetParentElement();
							if (container != null)
							{
								StringBuilder builder = new StringBuilder();
								bool head = false;

								// The page is rebuilt from the root element's children: non-head
								// elements are copied as outer HTML, and head is rewritten with
								// its children plus a base and a style block.
								foreach (ComInterop.Interop.IHTMLElement i in HTMLHelper.GetChildren(container))
								{
									string item = i.GetTagName();
									if (item.ToLower() != "head")
									{
										string html = i.GetOuterHTML();
										if (!string.IsNullOrEmpty(html))
											builder.Append(html);
									}
									else
									{
										builder.AppendFormat("<{0}>", item);
										head = true;

										foreach (ComInterop.Interop.IHTMLElement headChild in HTMLHelper.GetChildren(i))
										{
											string html = headChild.GetOuterHTML();
											if (!string.IsNullOrEmpty(html))
												builder.Append(html);
										}

										// The base href points at the file itself, so relative
										// URLs in the page resolve against its folder.
										builder.AppendFormat("<base href=\"file://{0}\"/>", Path.GetFullPath(this.FileName));
										builder.Append("<style type=\"text/css\">{ThemePreviewDynamicStyle}</style>");

										builder.AppendFormat("</{0}>", item);
									}
								}

								if (!head)
									builder.Insert(0, "<head><style type=\"text/css\">{ThemePreviewDynamicStyle}</style></head>");

								builder.Insert(0, "<html>");
								builder.Append("</html>");

								return builder.ToString();
							}
						}
					}
				}
				catch
				{
				}

				// Any failure above, or a missing document, body parent or IPersistFile, returns
				// this small error page instead of throwing.
				return string.Format("<html><body><p>{0}</p></body></html>", Messages.CustomViewCannotBeLoaded);
			}
		}

		private class ViewControlNode : TreeNode, IViewNode
		{
			private readonly string m_Type;

			/// <summary>
			/// Display name and type are separate so the default node can show "&lt;Default&gt;"
			/// with a null type.
			/// </summary>
			public ViewControlNode(string type)
				: this(type, type)
			{
			}

			public ViewControlNode(string name, string type)
				: base(name)
			{
				m_Type = type;
			}

			public string GetHtml(string styleCode)
			{
				// The style replaces the "{1}" placeholder in the preview source from
				// PreviewHelper.
				return PreviewHelper.GetPreviewHtmlSource(m_Type, m_Type).Replace("{1}", styleCode);
			}
		}

		/// <summary>
		/// Root of the custom views and the object source for the HTML cache.
		/// </summary>
		private class CustomViewsNodes : TreeNode, IObjectSource<string, string>
		{
			public CustomViewsNodes()
				: base(Loc.CustomViews)
			{
				this.Name = "CustomViews";
			}

			public bool Get(string key, out string value)
			{
				// Looks the child up by Name, the file path; a missing key, a node that is not a
				// file node, or an exception from LoadHtml returns false with an empty value.
				if (this.Nodes.ContainsKey(key))
				{
					ViewFileNameNode node = this.Nodes[key] as ViewFileNameNode;
					if (node != null)
					{
						try
						{
							value = node.LoadHtml();
							return true;
						}
						catch
						{
						}
					}
				}

				value = string.Empty;
				return false;
			}
		}
		#endregion
	}
}
