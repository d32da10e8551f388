/*
 * Routes the opening, saving, closing and reloading of knowledge-base object documents. Per-type
 * managers registered in m_DMServices take over for their object type, and every other type goes
 * through the internal DocumentManager as MDI windows. Open and save events from registered
 * managers, and from each document opened here, are re-raised as this service's own events, so
 * listeners see one stream. Initialize must run before any other member, because it creates both
 * fields. The subscriptions to remote-model and background-save events close and reopen affected
 * documents on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Configuration;
using Jalnora.Core.UI.Documents;
using Jalnora.Core.UI.Recents;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Udm.Framework.Multiuser;
using Jalnora.Common.Properties;
using Jalnora.Common.Controls.Basic;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Udm.Framework.Exceptions;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Location;
using Jalnora.Common;
using Jalnora.Architecture.Common.Events;
using Microsoft.Practices.CompositeUI.EventBroker;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Udm.Framework;

namespace Jalnora.Core.UI.Services
{
	public class DocumentManagerService : AbstractService, IDocumentManagerService
	{
		private DocumentManager m_DocumentManager;
		/// <summary>
		/// Maps an object type Guid to the manager that owns documents of that type; the first
		/// registration for a type wins.
		/// </summary>
		private Dictionary<Guid, IDocumentManagerService> m_DMServices;
		[EventPublication("event://KnowledgeBase/BeforeSaveDocument")]
		public event EventHandler<DocumentCancelEventArgs> BeforeSaveDocument;
		[EventPublication("event://KnowledgeBase/AfterSaveDocument")]
		public event EventHandler<DocumentEventArgs> AfterSaveDocument;
		[EventPublication("event://KnowledgeBase/BeforeOpenDocument")]
		public event EventHandler<DocumentCancelEventArgs> BeforeOpenDocument;
		[EventPublication("event://KnowledgeBase/AfterOpenDocument")]
		public event EventHandler<DocumentEventArgs> AfterOpenDocument;
		[EventPublication("event://KnowledgeBase/AfterCloseDocument")]
		public event EventHandler<DocumentEventArgs> AfterCloseDocument;
		/// <summary>
		/// Unlike the other events, this one has no EventPublication attribute, so only direct
		/// subscribers receive it.
		/// </summary>
		public event EventHandler<DocumentPartEventArgs> DocumentPartEditorCreated;
		public DocumentManagerService()
		{
		}
		public override Guid Id
		{
			get
			{
				return UIServicesGuid.SDocumentManagerService;
			}
		}
		public override void Initialize()
		{
			m_DocumentManager = new DocumentManager(this);
			m_DMServices = new Dictionary<Guid, IDocumentManagerService>();
			base.Initialize();
		}
		public void AddDocumentManager(Guid objType, IDocumentManagerService manager)
		{
			// A second manager for a type that is already registered is dropped, and its events
			// are not forwarded.
			if (!m_DMServices.ContainsKey(objType))
			{
				m_DMServices.Add(objType, manager);
				manager.BeforeOpenDocument += new EventHandler<DocumentCancelEventArgs>(manager_BeforeOpenDocument);
				manager.AfterOpenDocument += new EventHandler<DocumentEventArgs>(manager_AfterOpenDocument);
				manager.BeforeSaveDocument += new EventHandler<DocumentCancelEventArgs>(manager_BeforeSaveDocument);
				manager.AfterSaveDocument += new EventHandler<DocumentEventArgs>(manager_AfterSaveDocument);
			}
		}
		public bool IsOpenable(KBObjectDescriptor descriptor)
		{
			IDocumentManagerService doc;
			// A registered manager decides for its own type. Otherwise a type is openable when its
			// NoOpenable flag is clear and it has at least one part: a type with 2 parts and no
			// flag gives true, and a type with 0 parts gives false.
			if (m_DMServices.TryGetValue(descriptor.Id, out doc))
			{
				return doc.IsOpenable(descriptor);
			}
			return (descriptor.Flags & ObjectTypeFlags.NoOpenable) != ObjectTypeFlags.NoOpenable && descriptor.Parts.Count > 0;
		}
		/// <summary>
		/// Opens the specified object.
		/// </summary>
		/// <param name="obj">The obj.</param>
		public bool OpenDocument(KBObject obj, OpenDocumentOptions options)
		{
			// Tests obj and options for null, throwing ArgumentNullException for either.
			if (obj == null) { throw new ArgumentNullException("obj"); }
			if (options == null) { throw new ArgumentNullException("options"); }
			// When called off the UI thread, the call is marshalled through Environment.Invoke and
			// the boxed bool is unboxed, so the body below runs only on the UI thread.
			if (UIServices.Environment.InvokeRequired)
			{
				OpenDocDelegate openDoc = new OpenDocDelegate(OpenDocument);
				return (bool)UIServices.Environment.Invoke(openDoc, new object[] { obj, options });
			}
			if (!options.AvoidRedirection)
			{
				// RedirectOpen may replace obj with its parent and options with a copy that has
				// AvoidRedirection set.
				RedirectOpen(ref obj, ref options);
			}
			string state = KBStateManager.GetCurrentState(obj.KB.Location, obj.Model.Id);
			// A read-only object forces read-only options, which also means no lock is taken
			// below.
			if (obj.IsReadOnly)
			{
				options.ReadOnly = true;
			}
			try
			{
				// A lock is taken only for an object that is not in Original mode, is editable and
				// is not already open, so opening it again does not lock it twice. If it is locked
				// elsewhere, the open goes ahead read-only with a warning instead of failing.
				if (obj.Mode != Jalnora.Common.Mode.Original && !options.ReadOnly && !IsOpenDocument(obj))
				{
					KBStateManager.LockObject(obj);
				}
			}
			catch (EntityLockedException le)
			{
				options.ReadOnly = true;
				CommonServices.Output.AddWarningLine(le.Message);
			}
			KBObjectDescriptor type = obj.TypeDescriptor;
			if (type == null)
			{
				throw new ArgumentException(Resources.Messages.FormatDescriptorNotFound(obj.Type));
			}
			IDocumentManagerService doc;
			// A registered manager for this type handles the rest of the open. The title,
			// activation and lock release below apply only to the default path.
			if (m_DMServices.TryGetValue(obj.Type, out doc))
			{
				return doc.OpenDocument(obj, options);
			}
			else
			{
				if (options.ReadOnly)
				{
					// This marker makes doc_BeforeSaveDocument cancel any save of this document.
					obj.SetPropertyValue(DocumentManager.READONLY_DOC, true);
				}
				GxDocument documentObj = new GxDocument(obj);
				// A custom title replaces every other title. Otherwise the revision suffix is
				// applied first, and then either the in-memory marker or, failing that, the
				// read-only marker. For example, ShowVersion plus ReadOnly on an object that is
				// not in memory gets the revision format wrapped in the read-only format.
				string docTitle = obj[DocumentManager.CUSTOM_DOC_TITLE] as string;
				if (!string.IsNullOrEmpty(docTitle))
				{
					documentObj.Title = docTitle;
				}
				else
				{
					if (options.ShowVersion)
					{
						documentObj.Title = Resources.Messages.FormatRevision(documentObj.Title, obj.VersionId);
					}
					if (obj[DocumentManager.IN_MEMORY_DOC] != null)
					{
						documentObj.Title = Resources.Messages.FormatInMemoryObject(documentObj.Title);
					}
					else if (options.ReadOnly)
					{
						documentObj.Title = Messages.FormatReadOnlyObject(documentObj.Title);
					}
				}
				IGxDocument win;
				// An already open object is only activated, with no before-open or after-open
				// events raised, and the new documentObj is not used.
				if (IsOpenDocument(obj, out win))
				{
					m_DocumentManager.ActivateDocument(win, options);
					return true;
				}
				DocumentCancelEventArgs beforeArgs = new DocumentCancelEventArgs(documentObj);
				OnBeforeOpenDocument(beforeArgs);
				if (beforeArgs.Cancel)
				{
					return false;
				}
				// The handlers are attached before the window opens, so saves from it go through
				// the read-only check and are forwarded.
				documentObj.BeforeSaveDocument += new EventHandler<DocumentCancelEventArgs>(doc_BeforeSaveDocument);
				documentObj.AfterSaveDocument += new EventHandler<DocumentEventArgs>(doc_AfterSaveDocument);
				documentObj.DocumentPartEditorCreated += new EventHandler<DocumentPartEventArgs>(document_DocumentPartEditorCreated);
				try
				{
					// If the MDI open reports failure, the lock taken above is released and false
					// is returned.
					if (!m_DocumentManager.OpenMdiDocument(type.Package.Id, documentObj, options, obj.Id == 0))
					{
						KBStateManager.UnlockObject(obj);
						return false;
					}
				}
				catch (Exception e)
				{
					// An exception while opening releases the lock and shows the error together
					// with the object's full name.
					KBStateManager.UnlockObject(obj);
					StandardMessageBox.Error(Resources.Messages.FormatMECannotOpenObject(documentObj.Object.GetFullName()), e);
				}
				OnAfterOpenDocument(beforeArgs);
				return true;
			}
		}
		private bool RedirectOpen(ref KBObject kbObject, ref OpenDocumentOptions options)
		{
			// Redirection happens only for component objects while component objects are hidden.
			// The parent is opened instead, at the position its package reports, and true is
			// returned only when a redirect is made.
			if (kbObject.IsComponent && !KnowledgeBaseSettings.Settings.ShowComponentObjects)
			{
				KBObject parent = kbObject.Parent;
				if (parent != null)
				{
					ICompositeObjectSupport compObjDescriptor = parent.TypeDescriptor.Package as ICompositeObjectSupport;
					if (compObjDescriptor != null)
					{
						IKBObjectPosition pos = compObjDescriptor.ComponentPosition(parent, kbObject);
						if (pos != null)
						{
							kbObject = parent;
							// The copied options set AvoidRedirection, so the reopened parent is
							// not redirected again, and take the part from the reported position.
							options = new OpenDocumentOptions(options) { AvoidRedirection = true, UseModelVersion = false, Part = pos.Part, Position = pos };
							return true;
						}
					}
				}
			}
			return false;
		}
		private void document_DocumentPartEditorCreated(object sender, DocumentPartEventArgs e)
		{
			// The delegate is copied to a local first, so an unsubscribe between the null check
			// and the call cannot leave a null to invoke.
			var editorCreated = DocumentPartEditorCreated;
			if (editorCreated != null)
			{
				editorCreated(this, e);
			}
		}
		public bool IsOpenDocument(KBObject obj, out IGxDocument documentInfo)
		{
			// A null object is reported as not open, with a null documentInfo.
			if (obj == null)
			{
				documentInfo = null;
				return false;
			}
			IDocumentManagerService doc;
			if (m_DMServices.TryGetValue(obj.Type, out doc))
			{
				return doc.IsOpenDocument(obj, out documentInfo);
			}
			return m_DocumentManager.TryGetDocument(obj, out documentInfo);
		}
		/// <summary>
		/// Unlike the overload above, obj must not be null, because its Type is read first.
		/// </summary>
		public bool IsOpenDocument(KBObject obj)
		{
			IDocumentManagerService doc;
			if (m_DMServices.TryGetValue(obj.Type, out doc))
			{
				return doc.IsOpenDocument(obj);
			}
			IGxDocument dummyInfo;
			return IsOpenDocument(obj, out dummyInfo);
		}
		public bool SaveAll(bool showUI)
		{
			// The output is unselected and cleared before saving, so it shows only this save's
			// messages.
			CommonServices.Output.UnselectOutput(null);
			CommonServices.Output.Clear();
			// Each registered manager saves without UI first, and the first one that fails stops
			// the whole save with false, before the tool window and the main manager run.
			foreach (IDocumentManagerService doc in m_DMServices.Values)
			{
				if (!doc.SaveAll(false))
				{
					return false;
				}
			}
			// The document tool window is saved before the main manager's documents.
			UIServices.ToolWindows.SaveDocumentToolWindow();
			return m_DocumentManager.SaveAll(showUI);
		}
		public bool Save(bool showUI, IEnumerable<Jalnora.Udm.Framework.EntityKey> kbObjs)
		{
			CommonServices.Output.UnselectOutput(null);
			CommonServices.Output.Clear();
			foreach (IDocumentManagerService doc in m_DMServices.Values)
			{
				if (!doc.Save(false, kbObjs))
				{
					return false;
				}
			}
			return m_DocumentManager.Save(showUI, kbObjs);
		}
		public bool Save(bool showUI, KBObject kbObject)
		{
			CommonServices.Output.UnselectOutput(null);
			CommonServices.Output.Clear();
			IDocumentManagerService doc;
			// Only the manager registered for this type is asked; if it succeeds, or if none is
			// registered, the main manager saves the same object.
			if (m_DMServices.TryGetValue(kbObject.Type, out doc))
			{
				if (!doc.Save(false, kbObject)) { return false; }
			}
			return m_DocumentManager.Save(showUI, kbObject);
		}
		private void doc_BeforeSaveDocument(object sender, DocumentCancelEventArgs args)
		{
			// A document marked read-only is refused with an error unless it is also marked
			// in-memory. The BeforeSaveDocument listeners are not notified of the refused save.
			if (args.Document.Object[DocumentManager.READONLY_DOC] != null &&
					 args.Document.Object[DocumentManager.IN_MEMORY_DOC] == null)
			{
				args.Cancel = true;
				StandardMessageBox.Error(Resources.Messages.ReadonlyVersion);
				return;
			}
			OnBeforeSaveDocument(args);
		}
		private void doc_AfterSaveDocument(object sender, DocumentEventArgs args)
		{
			OnAfterSaveDocument(args);
		}
		public bool CloseAll()
		{
			// All stops at the first manager that refuses to close, and the main manager's
			// documents close only if every registered manager closed.
			return m_DMServices.Values.All(delegate(IDocumentManagerService manager) { return manager.CloseAll(); }) && m_DocumentManager.CloseAll();
		}
		public bool ClosingDocument(IGxDocument document)
		{
			// The lock is released only when the window actually closed and the object is
			// editable.
			bool closed = m_DocumentManager.ClosingMdiDocument(document);
			if (closed && !document.Object.IsReadOnly)
			{
				KBStateManager.UnlockObject(document.Object);
			}
			return closed;
		}
		internal void RemoveFromRunningDocument(IGxDocument document)
		{
			m_DocumentManager.RemoveFromRunningDocument(document);
		}
		public IEnumerable<KBObject> OpenedDocuments()
		{
			// Lists the main manager's running documents first, then each registered manager's
			// documents in turn.
			return m_DocumentManager.RunningDocuments.Select(doc => doc.Object).Concat(m_DMServices.Values.SelectMany(manager => manager.OpenedDocuments()));
		}
		public IEnumerable<IRecentKBObject> RecentOpenedDocuments()
		{
			return RecentKBObjectsManager.GetRecentKBObjects();
		}
		public bool CloseDocument(KBObject obj)
		{
			return CloseDocument(obj, false);
		}
		public bool CloseDocument(KBObject obj, bool discardChanges)
		{
			return m_DocumentManager.Close(obj, discardChanges);
		}
		[EventSubscription("event://KnowledgeBase/RemoteModifiedModel")]
		public void OnRemoteModifiedObject(object sender, EntityHistoryCollectionEventArgs args)
		{
			// Off the UI thread the handler queues itself with BeginInvoke and returns at once,
			// without waiting.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke<object, EntityHistoryCollectionEventArgs>(this.OnRemoteModifiedObject, sender, args);
				return;
			}
			foreach (EntityHistory eh in args.EntitiesHistory)
			{
				// Each history entry is resolved to the object at the version it records.
				KBObject inMemoryObj = args.Model.Objects.GetVersion(eh.Key, eh.Version);
				IGxDocument document;
				switch (eh.Operation)
				{
					// For an updated object that is open, the user is warned and asked to reload.
					// On yes, the window is closed and reopened, using the latest object when the
					// recorded version is current and that exact version otherwise.
					case Jalnora.Common.Mode.Updated:
						if (m_DocumentManager.TryGetDocument(inMemoryObj, out document, false))
						{
							CommonServices.Output.AddWarningLine(Resources.Messages.FormatObjectModifiedBy(inMemoryObj.Name, eh.Username));
							bool reload = StandardMessageBox.Confirm(Resources.Messages.FormatReloadModifiedObjectBy(inMemoryObj.Name, eh.Username));
							if (reload)
							{
								m_DocumentManager.RemoteClose(inMemoryObj);
								OpenDocument(inMemoryObj.IsCurrentVersion ? args.Model.Objects.Get(inMemoryObj.Key) : inMemoryObj, OpenDocumentOptions.ObjectVersion);
							}
						}
						break;
					// A deleted object that is open is closed, and the deletion is reported both
					// in the output and in a message box.
					case Jalnora.Common.Mode.Deleted:
						if (m_DocumentManager.TryGetDocument(inMemoryObj, out document))
						{
							m_DocumentManager.RemoteClose(inMemoryObj);
							var message = Resources.Messages.FormatObjectDeletedBy(inMemoryObj.Name, eh.Username);
							CommonServices.Output.AddWarningLine(message);
							StandardMessageBox.Information(message);
						}
						break;
				}
			}
		}
		[EventSubscription("event://UI/AfterBackgroundSaveKBObject")]
		private void OnRelatedObjectSaved(object sender, ReloadKBObjectEventArgs args)
		{
			IGxDocument document;
			// Objects that are not open are ignored before any thread switch is made.
			if (!m_DocumentManager.TryGetDocument(args.KBObject, out document, false))
			{
				return;
			}
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.BeginInvoke<IGxDocument, ReloadKBObjectEventArgs>(InternalReloadSavedObject, document, args);
				return;
			}
			InternalReloadSavedObject(document, args);
		}
		public void ReloadOpenObject(KBObject obj)
		{
			// Goes through the same path as the background-save event, with this service as the
			// sender.
			OnRelatedObjectSaved(this, new ReloadKBObjectEventArgs(obj, false));
		}
		public void ReloadOpenObjects()
		{
			// The list is copied first, because each reload closes and reopens a document and
			// would otherwise change the sequence during enumeration.
			foreach (KBObject obj in OpenedDocuments().ToList())
			{
				ReloadOpenObject(obj);
			}
		}
		private void InternalReloadSavedObject(IGxDocument document, ReloadKBObjectEventArgs args)
		{
			// A dirty document is left alone on a silent-only reload, or when the user declines,
			// so unsaved edits are kept.
			if (document.Dirty)
			{
				if (args.SilentReloadOnly || !StandardMessageBox.Confirm(Resources.Messages.FormatObjectModified(args.KBObject.GetFullName())))
				{
					return;
				}
			}
			DocumentMdiView view = FindDocumentView(document);
			OpenDocumentOptions options = OpenDocumentOptions.CurrentVersion;
			// The latest object is read from the model by key, falling back to the event's object
			// when the lookup gives null.
			KBObject currentVersion = KBObject.Get(args.Model, args.Key) ?? args.KBObject;
			// The active tab's part and, where the view supports it, its current position are
			// carried over, so the reopened window shows the same place.
			if (view != null && view.ActiveTab != null)
			{
				options.Part = view.ActiveTab.Part.Type;
				IPositionable positionable = view.ActiveView as IPositionable;
				if (positionable != null)
				{
					options.Position = positionable.CurrentPosition;
				}
			}
			// The reopened window is activated only if this document was the active one.
			options.ActivateWindow = UIServices.Environment.ActiveDocument == document;
			CommonServices.Output.AddText(Resources.Messages.FormatReloadingObject(currentVersion.GetFullName()));
			try
			{
				// The document is closed and then reopened; the Done line is written even if
				// either step throws.
				m_DocumentManager.Close(currentVersion, true, false);
				OpenDocument(currentVersion, options);
			}
			finally
			{
				CommonServices.Output.AddLine(Resources.Messages.Done);
			}
			// Processes pending window messages before returning.
			Application.DoEvents();
		}
		private DocumentMdiView FindDocumentView(IGxDocument document)
		{
			// Returns the first MDI view showing this document, or null, in which case the default
			// current-version options are used.
			foreach (IDocumentView view in UIServices.Environment.DocumentViews)
			{
				DocumentMdiView docView = view as DocumentMdiView;
				if (docView != null && view.Document == document)
				{
					return docView;
				}
			}
			return null;
		}
		internal void UndoCloseDocument()
		{
			m_DocumentManager.UndoCloseDocument();
		}
		internal bool CanUndoCloseDocument()
		{
			return m_DocumentManager.CanUndoCloseDocument();
		}
		public virtual void OnAfterCloseDocument(DocumentEventArgs args)
		{
			var closeDoc = AfterCloseDocument;
			if (closeDoc != null)
			{
				closeDoc(this, args);
			}
		}
		protected virtual void OnBeforeSaveDocument(DocumentCancelEventArgs args)
		{
			var saveDoc = BeforeSaveDocument;
			if (saveDoc != null)
			{
				saveDoc(this, args);
			}
		}
		protected virtual void OnAfterSaveDocument(DocumentEventArgs args)
		{
			var saveDoc = AfterSaveDocument;
			if (saveDoc != null)
			{
				saveDoc(this, args);
			}
		}
		protected virtual void OnBeforeOpenDocument(DocumentCancelEventArgs args)
		{
			var closeDoc = BeforeOpenDocument;
			if (closeDoc != null)
			{
				closeDoc(this, args);
			}
		}
		protected virtual void OnAfterOpenDocument(DocumentEventArgs args)
		{
			// The recent-objects list is updated before the AfterOpenDocument subscribers run; a
			// document that is null is passed on as a null object.
			RecentKBObjectsManager.OnKBObjectOpened(args.Document?.Object);
			var closeDoc = AfterOpenDocument;
			if (closeDoc != null)
			{
				closeDoc(this, args);
			}
		}
		/// <summary>
		/// These four handlers re-raise the events of registered managers as this service's events,
		/// so the subscribers of this service also see them.
		/// </summary>
		private void manager_BeforeOpenDocument(object sender, DocumentCancelEventArgs args)
		{
			OnBeforeOpenDocument(args);
		}
		private void manager_AfterOpenDocument(object sender, DocumentEventArgs args)
		{
			OnAfterOpenDocument(args);
		}
		private void manager_BeforeSaveDocument(object sender, DocumentCancelEventArgs args)
		{
			OnBeforeSaveDocument(args);
		}
		private void manager_AfterSaveDocument(object sender, DocumentEventArgs args)
		{
			OnAfterSaveDocument(args);
		}
		/// <summary>
		/// Lets OpenDocument be marshalled to the UI thread through Environment.Invoke.
		/// </summary>
		private delegate bool OpenDocDelegate(KBObject obj, OpenDocumentOptions opt);
	}
}
