/*
 * Tracks the documents open in the environment and coordinates opening, activating, saving and
 * closing them against the MDI document views. OpenMdiDocument either builds a DocumentMdiView
 * with one tab per visible part and adds the document to the shared open list, or reactivates the
 * view already showing it. CloseDocument and ClosingMdiDocument remove a closed document from that
 * list and push a type:id:version key onto a stack that UndoCloseDocument pops to reopen the
 * object. m_ForcingDocumentClose marks a document being closed deliberately, so ClosingMdiDocument
 * returns true for it without prompting. Saving skips objects carrying the read-only property,
 * then either shows a multi-document dialog or saves each dirty document in turn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Core.UI.Resources;
using Jalnora.Core.UI.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Helpers;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Collections;

namespace Jalnora.Core.UI.Documents
{
	internal class DocumentManager
	{
		private readonly DocumentManagerService m_OwnerService = null;
		private readonly List<IGxDocument> m_OpenDocuments = new List<IGxDocument>();
		/// <summary>
		/// Set only inside CloseDocument and CloseAll, and cleared right after, so the save prompt
		/// in ClosingMdiDocument is bypassed just for that one document.
		/// </summary>
		private IGxDocument m_ForcingDocumentClose = null;
		/// <summary>
		/// Holds GetDocumentKey strings with the most recently closed document on top.
		/// </summary>
		private readonly Stack<string> m_ClosedDocuments = new Stack<string>();
		/// <summary>
		/// Property names read from the object's PropertiesObject; any non-null value under
		/// READONLY_DOC keeps a document out of every save path.
		/// </summary>
		public static readonly string READONLY_DOC = "ReadonlyDocument";
		public static readonly string IN_MEMORY_DOC = "InMemory";
		public static readonly string CUSTOM_DOC_TITLE = "CustomDocumentTitle";

		public DocumentManager(DocumentManagerService service)
		{
			m_OwnerService = service;
			// Event subscriptions are registered with the environment here, and each newly current
			// model's KB events are joined through Participate.
			EventsService.Events.Participate(this);
			UIServices.KB.CurrentModelChanged += Participate;
		}

		private void Participate(KBModel from, KBModel to)
		{
			if (to != null)
			{
				to.KB.Events.Participate(this);
			}
		}

		internal IEnumerable<IGxDocument> RunningDocuments
		{
			get { return m_OpenDocuments; }
		}

		internal IEnumerable<IGxDocument> SaveableDocuments
		{
			// Lazy filter, so it reflects the open list at the moment it is enumerated.
			get { return RunningDocuments.Where(doc => ((PropertiesObject)doc.Object)[READONLY_DOC] == null); }
		}

		public bool TryGetDocument(KBObject obj, out IGxDocument document)
		{
			return TryGetDocument(obj, out document, true);
		}

		public bool TryGetDocument(KBObject obj, out IGxDocument document, bool mindVersion)
		{
			// With mindVersion a match needs the same key, the same VersionId and the same
			// in-memory property value; when Id is 0 the names must also match ignoring case, so
			// an object named "Foo" matches an open "foo". Without mindVersion only the key is
			// compared.
			document = m_OpenDocuments.Find(doc => mindVersion
				? (obj.Key == doc.Key && obj.VersionId == doc.Object.VersionId && ((PropertiesObject)obj)[IN_MEMORY_DOC] == ((PropertiesObject)doc.Object)[IN_MEMORY_DOC]) &&
					(obj.Id == 0 ? string.Compare(obj.Name, doc.Object.Name, true) == 0 : true)
				: obj.Key == doc.Key);
			return (document != null);
		}

		/// <summary>
		/// Looks up by object with version matching, so the entry removed is the list's own
		/// instance, which need not be the one passed in.
		/// </summary>
		private void Remove(IGxDocument document)
		{
			IGxDocument doc;
			if (TryGetDocument(document.Object, out doc))
				m_OpenDocuments.Remove(doc);
		}

		public bool Close(KBObject obj)
		{
			return Close(obj, false);
		}

		/// <summary>
		/// Matches by key only, so whichever version is open gets closed; the result is discarded.
		/// </summary>
		public void RemoteClose(KBObject obj)
		{
			Close(obj, false, false);
		}

		public void RemoveFromRunningDocument(IGxDocument document)
		{
			this.Remove(document);
			// Pushed only after removal, then the owner service is notified.
			m_ClosedDocuments.Push(GetDocumentKey(document));
			m_OwnerService.OnAfterCloseDocument(new DocumentEventArgs(document));
		}

		public bool Close(KBObject obj, bool force)
		{
			return Close(obj, force, true);
		}

		public bool Close(KBObject obj, bool force, bool mindVersion)
		{
			IGxDocument document;
			if (this.TryGetDocument(obj, out document, mindVersion))
			{
				return this.CloseDocument(document, force);
			}
			// An object with no open document counts as closed.
			return true;
		}

		private bool CloseDocument(IGxDocument document, bool force)
		{
			try
			{
				if (force)
					m_ForcingDocumentClose = document;

				bool canClose = true;
				// Once one view refuses, the short-circuit means later views of the same object
				// are not asked to close, and the document stays in the list.
				foreach (IDocumentView view in UIServices.Environment.DocumentViews)
				{
					if (view.Document.Object == document.Object)
					{
						canClose = canClose && view.Close();
					}
				}
				if (canClose)
				{
					RemoveFromRunningDocument(document);
				}
				return canClose;
			}
			finally
			{
				// Cleared even if a view throws while closing.
				m_ForcingDocumentClose = null;
			}
		}

		public bool SaveAll(bool showUI)
		{
			// The tool window is saved only if every document save succeeded.
			return Save(showUI, SaveableDocuments) && UIServices.ToolWindows.SaveDocumentToolWindow();
		}

		public bool Save(bool showUI, KBObject kbObject)
		{
			return Save(showUI, GetDocument(kbObject));
		}

		private IEnumerable<IGxDocument> GetDocument(KBObject kbObject)
		{
			return m_OpenDocuments.Where(document => document.Object == kbObject && ((PropertiesObject)document.Object)[READONLY_DOC] == null);
		}

		public bool Save(bool showUI, IEnumerable<EntityKey> kbObjs)
		{
			return Save(showUI, GetDocuments(kbObjs));
		}

		private IEnumerable<IGxDocument> GetDocuments(IEnumerable<EntityKey> kbObjs)
		{
			// Cross-joins keys with open documents; a key listed twice yields its document twice.
			return kbObjs.SelectMany(kbObj => m_OpenDocuments, (kbObj, document) => new { kbObj, document }).Where(a => a.document.Key == a.kbObj && ((PropertiesObject)a.document.Object)[READONLY_DOC] == null).Select(a => a.document);
		}

		/// <summary>
		/// Returns true without any UI when nothing is dirty. With UI the result is just whether
		/// the dialog returned OK; without UI it stops at the first failed save, leaving later
		/// documents unsaved.
		/// </summary>
		private static bool Save(bool showUI, IEnumerable<IGxDocument> documents)
		{
			ICollection<IGxDocument> docList = new List<IGxDocument>(documents);
			if (SomethingDirty(docList))
			{
				if (showUI)
				{
					using (SaveMultiDocumentDialog dialog = new SaveMultiDocumentDialog())
					{
						dialog.Documents = docList;
						if (dialog.ShowDialog(UIServices.Environment.MainWindow) != DialogResult.OK)
						{
							return false;
						}
					}
				}
				else
				{
					foreach (IGxDocument document in docList)
					{
						if (document.Dirty && !document.Save())
						{
							return false;
						}
					}
				}
			}
			return true;
		}

		private static bool SomethingDirty(ICollection<IGxDocument> docList)
		{
			return docList.Any(doc => doc.Dirty);
		}

		public bool CloseAll()
		{
			if (!SaveAll(true))
			{
				return false;
			}

			// The list is cleared up front and views are closed with the force flag, so no
			// per-document prompt appears; nothing is pushed onto the undo stack, and an exception
			// from one view is handled and the loop continues.
			m_OpenDocuments.Clear();
			foreach (IDocumentView view in UIServices.Environment.DocumentViews)
			{
				m_ForcingDocumentClose = view.Document;
				try
				{
					view.Close();
				}
				catch (Exception ex)
				{
					ExceptionManager.HandleException(ex);
				}
				m_ForcingDocumentClose = null;
			}
			return true;
		}

		public bool IsOpenDocument(IGxDocument document)
		{
			if (document == null)
			{
				return false;
			}

			IGxDocument doc;
			return TryGetDocument(document.Object, out doc);
		}

		private static string GetDocumentKey(IGxDocument document)
		{
			KBObject obj = document.Object;
			// With Id 42 and VersionId 3 the key is "<type>:42:3"; GetObjectFromDocumentKey reads
			// only the type and id, so the version part is never used.
			return string.Format("{0}:{1}:{2}", obj.Type, obj.Id, obj.VersionId);
		}

		private static KBObject GetObjectFromDocumentKey(string key)
		{
			string[] split = key.Split(':');
			Guid type;
			int objId;
			if (GuidString.TryParseGuid(split[0], out type) &&
				Int32.TryParse(split[1], out objId))
			{
				return UIServices.KB.CurrentModel.Objects.Get(type, objId);
			}
			return null;
		}

		public bool OpenMdiDocument(Guid packageId, IGxDocument document, OpenDocumentOptions options, bool isNew)
		{
			Cursor.Current = Cursors.WaitCursor;

			if (!IsOpenDocument(document))
			{
				if (isNew)
				{
					// A new document starts dirty so closing it prompts for a save.
					document.Dirty = true;
				}

				// If the frame is refused, such as when unknown parts are declined, the document
				// is not added.
				if (!GetMdiFrame(packageId, document, options))
				{
					return false;
				}
				m_OpenDocuments.Add(document);
			}
			else
			{
				ActivateDocument(document, options);
			}

			Cursor.Current = Cursors.Default;
			return true;
		}

		internal void ActivateDocument(IGxDocument document, OpenDocumentOptions options)
		{
			foreach (IDocumentView view in UIServices.Environment.DocumentViews)
			{
				// Compares by type:id:version rather than by reference, and only the first
				// matching view is handled.
				String DocumentKey1 = GetDocumentKey(view.Document);
				var DocumentKey2 = GetDocumentKey(document);
				if (DocumentKey1 == DocumentKey2)
				{
					DocumentMdiView mdi = view as DocumentMdiView;
					// Switches tab only when a part is requested, differs from the active tab and
					// exists in this view.
					if (mdi != null && options.Part != null &&
						(mdi.ActiveTab == null || mdi.ActiveTab.Part.Type != options.Part) && mdi.GetView(options.Part.Value) != null)
					{
						if (options.ActivateWindow)
						{
							mdi.ActiveTab = mdi.GetView(options.Part.Value);
							mdi.OnTabSelected();
						}
						else
						{
							mdi.SetActiveTabNoFocus(mdi.GetView(options.Part.Value));
						}
					}
					else
					{
						if (options.ActivateWindow)
							view.ActivateView();
					}
					// mdi is null for views that are not DocumentMdiView, which makes the position
					// step do nothing.
					SetDocumentPositionIfNeeded(mdi, options);
					break;
				}
			}
		}

		private static void SetDocumentPositionIfNeeded(DocumentMdiView documentView, OpenDocumentOptions options)
		{
			if (options.Position != null && options.Part != null)
			{
				IPositionable view = null;
				// When the requested part is active its active view is positioned; otherwise the
				// first child of the first child of the part's control is used.
				if (documentView != null && documentView.ActiveTab != null && documentView.ActiveTab.Part.Type == options.Part)
				{
					view = documentView.ActiveView as IPositionable;
				}
				else if (documentView != null)
				{
					Control control = documentView.GetView(options.Part.Value);
					if (control != null && control.Controls.Count > 0 && control.Controls[0].Controls.Count > 0)
					{
						view = control.Controls[0].Controls[0] as IPositionable;
					}
				}

				if (view != null)
					view.CurrentPosition = options.Position;
			}
		}

		private static bool CheckUnknownParts(KBObject kbObject)
		{
			// Returns true when there are no unknown parts or the user accepts them, marking them
			// handled.
			UnknownPartsList unknownParts = UnknownPartsList.Get(kbObject);
			if (unknownParts != null)
			{
				string message = Messages.FormatOpenObjectUnknownPart(kbObject.Name, unknownParts.UnknownPartNames);
				DialogResult res = MessageBox.Show(message, Messages.OpeningObject, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (res == DialogResult.Yes)
				{
					unknownParts.Handled = true;
					return true;
				}
				else
				{
					return false;
				}
			}
			return true;
		}

		private static bool GetMdiFrame(Guid packageId, IGxDocument document, OpenDocumentOptions options)
		{
			IStatusBarService status = UIServices.StatusBar;

			DocumentMdiView mdi = new DocumentMdiView(document, options);
			mdi.Text = document.Title;

			// Passed by ref into every Progress call below.
			int min = 1;
			ICollection<IGxDocumentPart> parts = document.GetDocumentParts();


			// Read-only opens skip the unknown-part check; on decline the window built above is
			// never added.
			if (!options.ReadOnly && !CheckUnknownParts(document.Object))
				return false;

			if (parts.Count > 0)
			{
				int count = 0;
				status.GetStatusBar().Progress(ref min, count, parts.Count);
				DocumentPartFrame frame = null;
				IPackageHooker packageHooker = CoreBase.Core.Hooker;
				foreach (var part in parts)
				{
					// Hidden parts, and parts the hooker reports invisible, get no tab but still
					// advance the progress count.
					if (part != null && part.Visible)
					{
						if (packageHooker == null || packageHooker.IsPartVisible(part.Part))
						{
							DocumentPartFrame k = new DocumentPartFrame(packageId, part, options.ReadOnly);
							mdi.AddPage(k);
							if (options.Part != null && options.Part == part.Type)
							{
								frame = k;
							}
						}
					}
					status.GetStatusBar().Progress(ref min, ++count, parts.Count);
				}
				// The requested part's tab wins; otherwise whatever tab is active after adding
				// pages is activated.
				if (frame != null)
				{
					mdi.ActiveTab = frame;
				}
				if (mdi.ActiveTab != null)
				{
					mdi.ActiveTab.Activate();
				}
				// Zero counts end the progress display.
				status.GetStatusBar().Progress(ref min, 0, 0);
			}
			CoreBase.Environment.AddWindow(mdi, options.ActivateWindow);

			SetDocumentPositionIfNeeded(mdi, options);
			return true;
		}

		public bool ClosingMdiDocument(IGxDocument document)
		{
			// True means the close may proceed. A forced document returns true here without
			// removal, since the forcing caller removes it itself.
			if (document != null && m_ForcingDocumentClose != document)
			{
				// SaveDocument returns true when the document must stay open.
				bool keepOpen = SaveDocument(document);
				if (!keepOpen)
				{
					Remove(document);
					m_ClosedDocuments.Push(GetDocumentKey(document));
				}
				return !keepOpen;
			}
			return true;
		}

		internal void UndoCloseDocument()
		{
			if (m_ClosedDocuments.Count > 0)
			{
				string objKey = m_ClosedDocuments.Pop();
				KBObject obj = GetObjectFromDocumentKey(objKey);
				if (obj != null)
				{
					// Always opens the current version, whatever version was closed.
					UIServices.Objects.Open(obj, OpenDocumentOptions.CurrentVersion);
				}
			}
		}

		internal bool CanUndoCloseDocument()
		{
			return (m_ClosedDocuments.Count > 0);
		}

		private static bool SaveDocument(IGxDocument document)
		{
			bool keepOpen = false;
			// Read-only documents never prompt and are always allowed to close.
			if (((PropertiesObject)document.Object)[READONLY_DOC] != null)
			{
				return false;
			}

			if (document.Dirty)
			{
				DialogResult res = StandardMessageBox.YesNoCancel(Messages.SaveChanges, Messages.FormatSaveChangesCaption(document.Name));
				if (res == DialogResult.Cancel)
					keepOpen = true;
				else if (res == DialogResult.Yes)
				{
					try
					{
						// A thrown Save is logged and keepOpen stays false, so the document closes
						// unsaved.
						keepOpen = !(document.Save());
					}
					catch (Exception err)
					{
						ExceptionManager.LogException(err);
					}
				}
			}
			return keepOpen;
		}


		/// <summary>
		/// Runs on a background thread and reloads the icon of every MDI document view.
		/// </summary>
		[EventSubscription("event://UI/IconsChanged", Thread = ThreadOption.Background)]
		private void ReloadDocumentsIcon(object sender, KBModelEventArgs args)
		{
			foreach (IDocumentView view in UIServices.Environment.DocumentViews)
			{
				DocumentMdiView mdiView = view as DocumentMdiView;
				if (mdiView != null)
				{
					mdiView.ReloadIcon();
				}
			}
		}

		[EventSubscription("event://UI/KBObjectIconChanged", Thread = ThreadOption.Background)]
		private void ReloadDocumentIcon(object sender, KBObjectEventArgs args)
		{
			// Only views whose document key equals the event's key are refreshed.
			foreach (IDocumentView doc in UIServices.Environment.DocumentViews)
			{
				if (doc.Document.Key == args.Key)
				{
					DocumentMdiView mdiView = doc as DocumentMdiView;
					if (mdiView != null)
						mdiView.ReloadIcon();
				}
			}
		}
	}
}
