/*
 * Shared coordinator that opens wiki pages in editor tool windows. It reuses a window already
 * showing the page, then any window that is not dirty, and only then creates one. Editors live in
 * a static dictionary keyed by their Id; RemoveBrowser and ResetAll take them out. It also creates
 * the main page object on demand and opens version, diff and file-list windows. It implements the
 * document-manager service interface, with several members that do nothing, return fixed values or
 * throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Architecture.UI.Framework.ExtensionPoints;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Udm.Framework;
using Jalnora.Wiki.UI.Common.ToolWindows;
using Jalnora.Wiki.UI.Common.Views;

namespace Jalnora.Wiki.UI.Common
{
	public class WikiManager : IDocumentManagerService
	{
		/// <summary>
		/// Lets a diff menu item carry both parts in one Tag; item_ItemClickShowDiff unpacks them.
		/// </summary>
		internal class PartPair
		{
			internal KBObjectPart Part1;

			internal KBObjectPart Part2;

			internal PartPair(KBObjectPart part1, KBObjectPart part2)
			{
				Part1 = part1;
				Part2 = part2;
			}
		}

		private static WikiManager m_Single;

		/// <summary>
		/// Static, so every instance and the static reset methods see the same editors.
		/// </summary>
		private static Dictionary<Guid, WikiToolWindow> m_browsers;

		private FilesToolWindow m_fileList;

		internal const string OPTION_SHOW_BROWSER_AFTER_SAVE = "Wiki_Show_Browser_After_Save";

		private static WikiPageProvider m_Provider;

		/// <summary>
		/// Created on first read; later reads return the same object.
		/// </summary>
		public static WikiManager Instance
		{
			get
			{
				if (m_Single == null)
				{
					m_Single = new WikiManager();
				}
				return m_Single;
			}
		}

		/// <summary>
		/// Built against the current model on first use and initialized once; it is kept
		/// afterwards.
		/// </summary>
		private FilesToolWindow FileList
		{
			get
			{
				if (m_fileList == null)
				{
					m_fileList = new FilesToolWindow(UIServices.KB.CurrentModel);
					m_fileList.Initialize();
				}
				return m_fileList;
			}
		}

		public static WikiPageProvider Provider
		{
			get
			{
				if (m_Provider == null)
				{
					m_Provider = new WikiPageProvider();
				}
				return m_Provider;
			}
		}

		public event EventHandler<DocumentCancelEventArgs> BeforeOpenDocument;

		public event EventHandler<DocumentEventArgs> AfterOpenDocument;

		public event EventHandler<DocumentCancelEventArgs> BeforeSaveDocument;

		public event EventHandler<DocumentEventArgs> AfterSaveDocument;

		public event EventHandler<DocumentPartEventArgs> DocumentPartEditorCreated;

		static WikiManager()
		{
			m_browsers = new Dictionary<Guid, WikiToolWindow>();
		}

		/// <summary>
		/// Resets each editor's model but keeps the editors registered, unlike ResetAll, which also
		/// empties the dictionary.
		/// </summary>
		public static void ResetModel()
		{
			foreach (WikiToolWindow value in m_browsers.Values)
			{
				value.ResetModel();
			}
		}

		public static void ResetAll()
		{
			foreach (WikiToolWindow value in m_browsers.Values)
			{
				value.ResetAll();
			}
			m_browsers.Clear();
		}

		/// <summary>
		/// GetEditorToolWindow may return a dirty editor already holding the page; then it is only
		/// focused and its content is left alone.
		/// </summary>
		public void Show(KBCategory category)
		{
			WikiToolWindow editorToolWindow = GetEditorToolWindow(category);
			if (!editorToolWindow.Dirty)
			{
				editorToolWindow.ShowCategory(category);
			}
		}

		/// <summary>
		/// Looks up the main page by its fixed Guid; if absent, creates a wiki page object with the
		/// default name, IsMain set and that Guid.
		/// </summary>
		public void Show()
		{
			KBObject kBObject = UIServices.KB.CurrentModel.Objects.Get(MainPageDefaults.Guid);
			if (kBObject == null)
			{
				kBObject = KBObject.Create<WikiPageKBObject>(UIServices.KB.CurrentModel);
				kBObject.Name = MainPageDefaults.Name;
				kBObject.SilentSetPropertyValue("IsMain", true);
				kBObject.Guid = MainPageDefaults.Guid;
			}
			Show(kBObject);
		}

		/// <summary>
		/// "Type.Name" becomes Show("Type", "Name"). With more dots only the first two parts are
		/// used, so "a.b.c" gives Show("a", "b"). No dot, or a leading dot (IndexOf returns 0),
		/// shows the whole string with an empty type.
		/// </summary>
		public void Show(string pageName)
		{
			if (pageName.IndexOf(".") > 0)
			{
				string[] array = pageName.Split(new char[1]
				{
					'.'
				});
				Show(array[0], array[1]);
				return;
			}
			Show("", pageName);
		}

		public void Show(KBObject obj)
		{
			WikiToolWindow editorToolWindow = GetEditorToolWindow(obj);
			if (!editorToolWindow.Dirty)
			{
				editorToolWindow.GotoPage(obj);
			}
		}

		/// <summary>
		/// Reuses a window already showing this page, but otherwise always creates a new one even
		/// if a clean window exists; GotoPage runs without the Dirty check.
		/// </summary>
		public void OpenNewTab(KBObject obj)
		{
			GetNewEditorToolWindow(obj.Type.ToString(), obj.Name).GotoPage(obj);
		}

		public void Show(string pageType, string pageName)
		{
			WikiToolWindow editorToolWindow = GetEditorToolWindow(pageType, pageName);
			if (!editorToolWindow.Dirty)
			{
				editorToolWindow.GotoPage(pageType, pageName);
			}
		}

		public void ShowFileList()
		{
			EnsureFilesToolWindow();
		}

		public void Hide()
		{
		}

		/// <summary>
		/// Each call adds a new browser window that is not tracked in m_browsers.
		/// </summary>
		public void ShowVersion(KBObjectPart part)
		{
			IToolWindowsService toolWindows = UIServices.ToolWindows;
			SimpleBrowserToolWindow simpleBrowserToolWindow = new SimpleBrowserToolWindow();
			simpleBrowserToolWindow.ShowVersion(part);
			toolWindows.AddMdiToolWindow(simpleBrowserToolWindow);
		}

		public void ShowDiff(KBObjectPart part1, KBObjectPart part2)
		{
			IToolWindowsService toolWindows = UIServices.ToolWindows;
			SimpleBrowserToolWindow simpleBrowserToolWindow = new SimpleBrowserToolWindow();
			simpleBrowserToolWindow.ShowDiff(part1, part2);
			toolWindows.AddMdiToolWindow(simpleBrowserToolWindow);
		}

		/// <summary>
		/// If the service cannot show a file-list window, the lazily built FileList is added; it is
		/// focused in both cases.
		/// </summary>
		private void EnsureFilesToolWindow()
		{
			IToolWindowsService toolWindows = UIServices.ToolWindows;
			if (!toolWindows.ShowToolWindow(typeof(FilesToolWindow).GUID))
			{
				toolWindows.AddMdiToolWindow(FileList);
			}
			toolWindows.FocusToolWindow(typeof(FilesToolWindow).GUID);
		}

		/// <summary>
		/// The type must match exactly, then either name or id; the first match in dictionary order
		/// wins. Comparing ObjectId lets item_ItemClick pass an object's Id string as the page
		/// name.
		/// </summary>
		private bool TryGetOpenEditor(string pageType, string pageName, out WikiToolWindow editor)
		{
			editor = null;
			foreach (Guid key in m_browsers.Keys)
			{
				if (m_browsers[key].ObjectType != pageType)
				{
					continue;
				}
				if (m_browsers[key].ObjectName == pageName || m_browsers[key].ObjectId == pageName)
				{
					editor = m_browsers[key];
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Finds the key whose value is this very window, then removes that entry.
		/// </summary>
		internal void RemoveBrowser(WikiToolWindow browser)
		{
			Guid empty = Guid.Empty;
			foreach (Guid key in m_browsers.Keys)
			{
				if (m_browsers[key] == browser)
				{
					empty = key;
					break;
				}
			}
			if (m_browsers.ContainsKey(empty))
			{
				m_browsers.Remove(empty);
			}
		}

		private WikiToolWindow GetEditorToolWindow(KBObject obj)
		{
			return GetEditorToolWindow(obj.Type.ToString(), obj.Name);
		}

		private WikiToolWindow GetNewEditorToolWindow(string pageType, string pageName)
		{
			WikiToolWindow editor = null;
			if (TryGetOpenEditor(pageType, pageName, out editor))
			{
				SelectEditor(editor);
				return editor;
			}
			editor = new WikiToolWindow(UIServices.KB.CurrentModel.Key);
			editor.Initialize();
			editor.GUID = Guid.NewGuid();
			editor.WikiNavigate += editor_WikiNavigate;
			m_browsers.Add(editor.Id, editor);
			SelectEditor(editor);
			return editor;
		}

		/// <summary>
		/// Order of preference: a window for this page (even if dirty), then the first non-dirty
		/// window, then a new registered window wired to editor_WikiNavigate. The result is always
		/// focused.
		/// </summary>
		private WikiToolWindow GetEditorToolWindow(string pageType, string pageName)
		{
			WikiToolWindow editor = null;
			if (!TryGetOpenEditor(pageType, pageName, out editor))
			{
				foreach (Guid key in m_browsers.Keys)
				{
					if (!m_browsers[key].Dirty)
					{
						editor = m_browsers[key];
						break;
					}
				}
			}
			if (editor == null)
			{
				editor = new WikiToolWindow(UIServices.KB.CurrentModel.Key);
				editor.Initialize();
				editor.GUID = Guid.NewGuid();
				editor.WikiNavigate += editor_WikiNavigate;
				m_browsers.Add(editor.Id, editor);
			}
			SelectEditor(editor);
			return editor;
		}

		/// <summary>
		/// A false result from FocusToolWindow means the service does not hold the window yet, so
		/// it is added and focused again.
		/// </summary>
		private static void SelectEditor(WikiToolWindow editor)
		{
			IToolWindowsService toolWindows = UIServices.ToolWindows;
			if (!toolWindows.FocusToolWindow(editor.Id))
			{
				toolWindows.AddMdiToolWindow(editor);
				toolWindows.FocusToolWindow(editor.Id);
			}
		}

		private void editor_WikiNavigate(IView sender, WikiEventArgs args)
		{
		}

		/// <summary>
		/// A menu item whose Tag is not a KBObject is ignored.
		/// </summary>
		private void item_ItemClick(object sender, EventArgs e)
		{
			IMenuListItem obj = sender as IMenuListItem;
			KBObject kBObject = obj.Tag as KBObject;
			if (!(kBObject == null))
			{
				Show(kBObject.Type.ToString(), kBObject.Id.ToString());
			}
		}

		private void item_ItemClickShowVersion(object sender, EventArgs e)
		{
			IMenuListItem obj = sender as IMenuListItem;
			KBObjectPart part = obj.Tag as KBObjectPart;
			ShowVersion(part);
		}

		private void item_ItemClickShowDiff(object sender, EventArgs e)
		{
			IMenuListItem obj = sender as IMenuListItem;
			PartPair partPair = obj.Tag as PartPair;
			ShowDiff(partPair.Part1, partPair.Part2);
		}

		public void AddDocumentManager(Guid type, IDocumentManagerService manager)
		{
		}

		/// <summary>
		/// The options are ignored and the result is always true.
		/// </summary>
		public bool OpenDocument(KBObject obj, OpenDocumentOptions options)
		{
			Show(obj);
			return true;
		}

		/// <summary>
		/// Yields the object selected in each editor, skipping editors whose selection is null or
		/// not a KBObject.
		/// </summary>
		public IEnumerable<KBObject> OpenedDocuments()
		{
			Func<WikiToolWindow, object> func = window => window.SelectedObject;
			IEnumerable<object> source = m_browsers.Values.Select(func);
			Func<object, bool> func2 = (object obj) => obj != null && obj is KBObject;
			return source.Where(func2).Cast<KBObject>();
		}

		public IEnumerable<IRecentKBObject> RecentOpenedDocuments()
		{
			throw new Exception("Not yet implemented");
		}

		public bool CloseDocument(KBObject obj)
		{
			throw new Exception("Not yet implemented");
		}

		public bool CloseDocument(KBObject obj, bool discardChanges)
		{
			throw new Exception("Not yet implemented");
		}

		public void ReloadOpenObjects()
		{
			throw new Exception("Not yet implemented");
		}

		public void ReloadOpenObject(KBObject obj)
		{
			throw new Exception("Not yet implemented");
		}

		/// <summary>
		/// Saves every editor whether or not showUI is set, and always returns true.
		/// </summary>
		public bool SaveAll(bool showUI)
		{
			foreach (WikiToolWindow value in m_browsers.Values)
			{
				value.Save();
			}
			return true;
		}

		/// <summary>
		/// Ignores the given keys and saves every editor.
		/// </summary>
		public bool Save(bool showUI, IEnumerable<EntityKey> kbObjs)
		{
			return SaveAll(showUI);
		}

		public bool Save(bool showUI, KBObject kbObject)
		{
			return UIServices.Objects.Save(kbObject);
		}

		public bool CloseAll()
		{
			return true;
		}

		public bool IsOpenable(KBObjectDescriptor obj)
		{
			return true;
		}

		/// <summary>
		/// Always reports the object as not open, even when an editor shows it.
		/// </summary>
		public bool IsOpenDocument(KBObject obj, out IGxDocument documentInfo)
		{
			documentInfo = null;
			return false;
		}

		public bool IsOpenDocument(KBObject obj)
		{
			return false;
		}

		private void DummyEventCalls()
		{
			if (this.BeforeOpenDocument != null)
			{
				return;
			}
			if (this.AfterOpenDocument != null)
			{
				return;
			}
			if (this.BeforeSaveDocument != null)
			{
				return;
			}
			if (this.AfterSaveDocument != null)
			{
				return;
			}
			_ = this.DocumentPartEditorCreated;
		}
	}
}
