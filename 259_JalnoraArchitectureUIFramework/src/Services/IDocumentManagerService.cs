using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Opens, finds, saves and closes the documents of the objects of one or more types.
	/// </summary>
	public interface IDocumentManagerService
	{
		event EventHandler<DocumentCancelEventArgs> BeforeOpenDocument;
		event EventHandler<DocumentEventArgs> AfterOpenDocument;
		event EventHandler<DocumentCancelEventArgs> BeforeSaveDocument;
		event EventHandler<DocumentEventArgs> AfterSaveDocument;
		void AddDocumentManager(Guid objType, IDocumentManagerService manager);
		bool IsOpenable(KBObjectDescriptor descriptor);
		bool OpenDocument(KBObject obj, OpenDocumentOptions options);
		bool IsOpenDocument(KBObject obj);
		bool IsOpenDocument(KBObject obj, out IGxDocument documentInfo);
		IEnumerable<KBObject> OpenedDocuments();
		bool Save(bool showUI, KBObject kbObject);
		bool Save(bool showUI, IEnumerable<EntityKey> kbObjs);
		bool SaveAll(bool showUI);
		bool CloseDocument(KBObject obj);
		bool CloseDocument(KBObject obj, bool discardChanges);
		bool CloseAll();
	}
}
